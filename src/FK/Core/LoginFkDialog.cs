/*
 * Modal login form: its OK button, captioned Zaloguj, sets DialogResult.OK, and the caller then
 * reads Operator and Haslo.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;

namespace FK.Core
{
    /// <summary>
    /// Operator i hasło programu FK, z odnośnikiem do pomocy.
    /// </summary>
    public class LoginFkDialog : BaseOkDialog
    {
        private readonly string helpUrl;
        private Label operatorLabel;
        private TextEdit operatorEdit;
        private Label hasloLabel;
        private TextEdit hasloEdit;
        private LinkLabel helpLink;

        public LoginFkDialog(string helpUrl)
            : base("Zaloguj")
        {
            this.helpUrl = helpUrl;
            InitializeComponent();
            // A null helpUrl hides the link, so it cannot be clicked to start a null address.
            helpLink.Visible = helpUrl != null;
        }

        /// <summary>
        /// Read straight from the edit boxes, so the values are only meaningful after the dialog
        /// returns OK.
        /// </summary>
        public string Operator => operatorEdit.Text;

        public string Haslo => hasloEdit.Text;

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.operatorLabel = new Label();
            this.operatorEdit = new TextEdit();
            this.hasloLabel = new Label();
            this.hasloEdit = new TextEdit();
            this.helpLink = new LinkLabel();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.AddRange(new Control[] { this.operatorLabel, this.operatorEdit, this.hasloLabel, this.hasloEdit, this.helpLink });
            // 
            // operatorLabel
            // 
            this.operatorLabel.Location = new Point(12, 15);
            this.operatorLabel.Size = new Size(80, 20);
            this.operatorLabel.Text = "Operator:";
            // 
            // operatorEdit
            // 
            this.operatorEdit.Location = new Point(100, 12);
            this.operatorEdit.Name = "operatorEdit";
            this.operatorEdit.Size = new Size(220, 24);
            // 
            // hasloLabel
            // 
            this.hasloLabel.Location = new Point(12, 50);
            this.hasloLabel.Size = new Size(80, 20);
            this.hasloLabel.Text = "Hasło:";
            // 
            // hasloEdit
            // 
            this.hasloEdit.Location = new Point(100, 47);
            this.hasloEdit.Name = "hasloEdit";
            this.hasloEdit.Size = new Size(220, 24);
            this.hasloEdit.UseSystemPasswordChar = true;
            // 
            // helpLink
            // 
            this.helpLink.Location = new Point(100, 82);
            this.helpLink.Size = new Size(220, 20);
            this.helpLink.Text = "Pomoc";
            this.helpLink.LinkClicked += new LinkLabelLinkClickedEventHandler((s, e) => Process.Start(helpUrl));
            // 
            // LoginFkDialog
            // 
            this.ClientSize = new Size(340, 170);
            this.Name = "LoginFkDialog";
            this.Text = "Logowanie do programu FK";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
