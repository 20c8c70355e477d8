/*
 * Base dialog: subclasses put their controls in mainPanel, fill them in LoadForm and handle OK in
 * OnOkClick. OnLoad calls LoadForm after the base load. The OK button has no DialogResult, so
 * OnOkClick must set DialogResult or close the form itself. Cancel carries DialogResult.Cancel and
 * is the form's CancelButton, so it or Esc closes the dialog when it is shown modally.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Meltalix.Logic.Interfaces;

namespace Common.UI.Dialogs
{
    /// <summary>
    /// Okno dialogowe z panelem treści (mainPanel) i przyciskami OK i Anuluj. OK wywołuje OnOkClick, które samo niczego nie zamyka.
    /// </summary>
    public class BaseOkDialog : RibbonForm
    {
        private IContainer baseComponents;
        private PanelControl buttonsPanel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        protected RibbonControl ribbonControl1;
        protected PanelControl mainPanel;
        protected DXErrorProvider m_ErrorProvider;

        public BaseOkDialog() : this("OK")
        {
        }

        public BaseOkDialog(string okCaption)
        {
            InitializeComponent();
            okButton.Text = okCaption;
        }

        public IContextApp Context { get; set; }

        public void EnableOkButton(bool enable)
        {
            okButton.Enabled = enable;
        }

        protected virtual void LoadForm()
        {
        }

        protected virtual void OnOkClick()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (baseComponents != null))
            {
                baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// mainPanel is added first, so it docks last and fills the space that the bottom button
        /// panel and the ribbon leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.baseComponents = new Container();
            this.ribbonControl1 = new RibbonControl();
            this.mainPanel = new PanelControl();
            this.buttonsPanel = new PanelControl();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.m_ErrorProvider = new DXErrorProvider(this.baseComponents);
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Height = 46;
            this.buttonsPanel.Name = "buttonsPanel";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.okButton.Location = new System.Drawing.Point(this.buttonsPanel.Width - 250, 8);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(115, 30);
            this.okButton.Click += new EventHandler((s, e) => OnOkClick());
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(this.buttonsPanel.Width - 125, 8);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(115, 30);
            this.cancelButton.Text = "Anuluj";
            // 
            // BaseOkDialog
            // 
            this.CancelButton = this.cancelButton;
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.ribbonControl1);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
