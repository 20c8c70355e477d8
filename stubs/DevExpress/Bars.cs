// Stand-in for DevExpress.XtraBars (bar items, ribbon, navigation pane): only the members that Synchronizacja calls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only two values here; the DevExpress BarItemVisibility also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Przycisk paska: pokazywany na wstążce jako Button.</summary>
    public class BarItem : Component
    {
        internal readonly Button Button = new Button { AutoSize = true, MinimumSize = new Size(80, 60) };
        private BarItemVisibility visibility;

        public BarItem()
        {
            Button.Click += (s, e) => PerformClick();
        }

        public int Id { get; set; }
        /// <summary>
        /// Stored only: no image is drawn on the button, unlike DevExpress.
        /// </summary>
        public int ImageIndex { get; set; }
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => Button.Text;
            set => Button.Text = value;
        }

        public bool Enabled
        {
            get => Button.Enabled;
            set => Button.Enabled = value;
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Button.Visible = value == BarItemVisibility.Always;
            }
        }

        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// Stored only; every item gets the same button, while DevExpress sizes items by this
        /// style.
        /// </summary>
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Not a flags enum here and without SmallWithoutText or All, unlike the DevExpress
    /// RibbonItemStyles.
    /// </summary>
    public enum RibbonItemStyles { Default, Large, SmallWithText }

    public class IconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public class RibbonForm : Form
    {
        /// <summary>
        /// Stored only: neither the appearance nor the icon options reach the form, unlike
        /// DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IconOptions IconOptions { get; } = new IconOptions();
    }

    public class RibbonToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonOptions
    {
        public bool ShowCaptions { get; set; }
        public DefaultBoolean EnableExpandCollapseMenu { get; set; }
        public DefaultBoolean ShowQuickAccessToolbarItem { get; set; }
        public DefaultBoolean ShowRibbonGroup { get; set; }
        public DefaultBoolean ShowRibbonLayoutGroup { get; set; }
    }

    /// <summary>Wstążka: zakładki stron z grupami przycisków; bez stron niewidoczna.</summary>
    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            // Hidden until a page is added, whereas DevExpress shows the ribbon even with no
            // pages.
            Visible = false;
        }

        public TabPageCollection Pages => TabPages;
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public RibbonToolbar Toolbar { get; } = new RibbonToolbar();
        public RibbonOptions OptionsPageCategories { get; } = new RibbonOptions();
        public RibbonOptions OptionsExpandCollapseMenu { get; } = new RibbonOptions();
        public int OptionsMenuMinWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Visible = true;
        }
    }

    public class RibbonPage : TabPage
    {
        private readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public RibbonPage(string text) : base(text)
        {
            Controls.Add(groups);
        }

        public ControlCollection Groups => groups.Controls;
    }

    public class BarItemLinks : List<BarItem>
    {
        private readonly FlowLayoutPanel panel;

        internal BarItemLinks(FlowLayoutPanel panel)
        {
            this.panel = panel;
        }

        public new void Add(BarItem item)
        {
            base.Add(item);
            panel.Controls.Add(item.Button);
        }
    }

    public class RibbonPageGroup : GroupBox
    {
        public RibbonPageGroup(string text)
        {
            Text = text;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var panel = new FlowLayoutPanel { Location = new Point(3, 18), AutoSize = true, WrapContents = false };
            Controls.Add(panel);
            ItemLinks = new BarItemLinks(panel);
        }

        public BarItemLinks ItemLinks { get; }
    }

    public class RibbonStatusBar : Label
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            TextAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class RibbonBarManager : Component, ISupportInitialize
    {
        public RibbonBarManager(RibbonControl ribbon) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Text, ImageAndText }

    public class PageProperties
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowExpandButton { get; set; }
        public ItemShowMode ShowMode { get; set; }
    }

    public class ButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public PageProperties Properties { get; } = new PageProperties();
        public Padding BackgroundPadding { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    /// <summary>Panel z nagłówkiem i wybraną stroną pod nim.</summary>
    public class NavigationPane : Panel, ISupportInitialize
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private NavigationPageBase selectedPage;

        public NavigationPane()
        {
            Controls.Add(header);
        }

        /// <summary>
        /// A plain list: adding a page does not place it in the pane, unlike DevExpress, where
        /// Pages adds the page control.
        /// </summary>
        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ButtonAppearances AppearanceButton { get; } = new ButtonAppearances();
        public PageProperties PageProperties { get; } = new PageProperties();
        public bool AllowResize { get; set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Orientation ItemOrientation { get; set; }
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get => selectedPage;
            set
            {
                selectedPage = value;
                value.Dock = DockStyle.Fill;
                value.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            header.Text = selectedPage?.Caption;
        }
    }
}
