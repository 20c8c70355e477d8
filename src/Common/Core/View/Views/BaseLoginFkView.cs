/*
 * Base ribbon window for modules that work with the FK program. The constructor builds an empty
 * ribbon and status bar, and CreateMenu adds a page with login, logout and change-firm buttons.
 * OnLoad calls the overridable LoadData. The buttons route to LoginFK and LogoutFk, which derived
 * views override. The base LoginFK only logs out the current program object, and the base LogoutFk
 * only sets the status text. Derived views call LoginFkSuccess and EnableDisableControls to show
 * the result.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Meltalix.Data.Interfaces;
using Meltalix.Logic.Interfaces;

namespace Common.Core.View.Views
{
    /// <summary>
    /// Okno modułu pracującego na programie FK: wstążka ze stroną logowania do FK, pasek stanu.
    /// </summary>
    public class BaseLoginFkView : RibbonForm
    {
        private RibbonPage page;
        protected RibbonControl ribbon;
        protected RibbonBarManager ribbonBarManager;
        protected RibbonStatusBar ribbonStatusBar;
        protected BarButtonItem loginItem;
        protected BarButtonItem logoutItem;
        protected BarButtonItem changeFirmItem;
        protected IProgramFKClass program;

        public BaseLoginFkView()
        {
            InitializeComponent();
        }

        public IContextApp Context { get; set; }

        public string HelpUrl { get; set; }

        #region MENU

        /// <summary>
        /// Must run before CreateGroup or CreateButtonItem, because both use the page created here.
        /// It ends in the logged-out state: login is enabled, and logout and change-firm are
        /// disabled.
        /// </summary>
        public virtual void CreateMenu(string name)
        {
            page = new RibbonPage(name);
            ribbon.Pages.Add(page);
            var group = CreateGroup("Program FK", -1);
            loginItem = CreateButtonItem("Zaloguj", group, 0, (s, e) => LoginFK());
            logoutItem = CreateButtonItem("Wyloguj", group, 1, (s, e) => LogoutFk());
            // Change firm uses the same LoginFK handler as login, so choosing another firm is a
            // fresh login.
            changeFirmItem = CreateButtonItem("Zmień firmę", group, 2, (s, e) => LoginFK());
            EnableDisableControls(true);
        }

        /// <summary>
        /// Appends to the page from CreateMenu; called before CreateMenu, page is still null and
        /// this throws.
        /// </summary>
        public RibbonPageGroup CreateGroup(string caption, int imageIndex)
        {
            var group = new RibbonPageGroup(caption);
            page.Groups.Add(group);
            return group;
        }

        public BarButtonItem CreateButtonItem(string caption, RibbonPageGroup group, int imageIndex, ItemClickEventHandler click, bool large = true)
        {
            // large selects the big ribbon style; otherwise the item is a small button with its
            // caption.
            var item = new BarButtonItem { Caption = caption, ImageIndex = imageIndex, RibbonStyle = large ? RibbonItemStyles.Large : RibbonItemStyles.SmallWithText };
            item.ItemClick += click;
            group.ItemLinks.Add(item);
            return item;
        }

        #endregion

        #region FK

        protected virtual void LoadData()
        {
        }

        protected virtual void LoginFK()
        {
            // program is never assigned in this class, so the base version does nothing until a
            // derived class sets program.
            program?.Wyloguj();
        }

        protected virtual void LogoutFk()
        {
            ribbonStatusBar.Text = "Wylogowano z programu FK";
        }

        protected void LoginFkSuccess()
        {
            ribbonStatusBar.Text = "Zalogowano do programu FK";
        }

        /// <summary>
        /// true: wylogowany (można się zalogować), false: zalogowany.
        /// </summary>
        protected virtual void EnableDisableControls(bool enable)
        {
            // Login is enabled exactly when logout and change-firm are not, so the two button
            // states never overlap.
            loginItem.Enabled = enable;
            logoutItem.Enabled = !enable;
            changeFirmItem.Enabled = !enable;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadData();
        }

        private void InitializeComponent()
        {
            this.ribbon = new RibbonControl();
            this.ribbonBarManager = new RibbonBarManager(this.ribbon);
            this.ribbonStatusBar = new RibbonStatusBar();
            // 
            // ribbon
            // 
            this.ribbon.Name = "ribbon";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            // 
            // BaseLoginFkView
            // 
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.ribbonStatusBar);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
