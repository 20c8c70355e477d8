/*
 * Dialog that sends one chosen template to a prepared list of contacts, one after another.
 * LoadForm fills the template picker with the templates of the dialog's channel, default ones
 * first, and preselects the first. The send button calls MsgSenders.Wyslij for each item, adds
 * each result to the log list with an icon, advances the progress bar and writes the application
 * log. The Zamknij button only closes the dialog with OK; it does not send.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.Helpers;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;

namespace Common.Synchronizacja.View.Dialogs
{
    /// <summary>
    /// Wysyłka SMS albo e-mail do wybranych klientów z wybranego szablonu (domyślny pierwszy), z dziennikiem i postępem.
    /// </summary>
    public class SendMessageDialog : BaseOkDialog
    {
        readonly List<ContactSendItem> dane;
        readonly TypWysylki typ;
        private IContainer components;
        private LookUpEdit szablonEdit;
        private Label szablonLabel;
        private ImageListBoxControl logsList;
        private ImageCollection imageCollection1;
        private ProgressBarControl sendProgress;
        private SimpleButton sendButton;

        public SendMessageDialog(List<ContactSendItem> dane, TypWysylki typ)
            : base("Zamknij")
        {
            this.dane = dane;
            this.typ = typ;
            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            var nazwaTypu = MsgSenders.NazwaTypu(typ);
            Text = $"Wysyłka {nazwaTypu}";
            // The first ToList runs the query in the database. Ordering by Domyslny descending
            // then happens in memory and puts default templates first. With no templates, the
            // selection stays null.
            var szablony = Context.DbSession.Query<Szablony>().Where(s => s.Typ == nazwaTypu).ToList().OrderByDescending(s => s.Domyslny).ToList();
            szablonEdit.Properties.DataSource = szablony;
            szablonEdit.Properties.ForceInitialize();
            szablonEdit.EditValue = szablony.FirstOrDefault()?.ID;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            // GetSelectedDataRow returns the Szablony object bound to the chosen row; with nothing
            // chosen, nothing is sent.
            if (!(szablonEdit.GetSelectedDataRow() is Szablony szablon))
            {
                CommonDialogs.MessageBoxInfo("Wybierz szablon wiadomości.");
                return;
            }
            // One step per item, on success or failure, so the bar reaches Maximum when the loop
            // ends.
            sendProgress.Properties.Maximum = dane.Count;
            foreach (var item in dane)
            {
                // A failure for one client is logged and the loop continues with the next client.
                try
                {
                    AddLog(MsgSenders.Wyslij(Context, szablon, item), LogImage.Potwierdzony);
                }
                catch (Exception ex)
                {
                    AddLog(ex.Message, LogImage.NieDostarczony);
                }
            }
        }

        private void AddLog(string msg, LogImage img)
        {
            // The enum's integer is used as the image index, so LogImage order must match the
            // order in which images are inserted in InitializeComponent.
            logsList.Items.Add(msg, (int)img);
            // Selecting the last entry keeps the newest message in view.
            logsList.SelectedIndex = logsList.Items.Count - 1;
            sendProgress.PerformStep();
            // Every entry also goes to the application log with the logged-in user's name.
            Context.AddLog($"Użytkownik {Context.LoginUser.Name}, wiadomość: {msg}");
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            szablonLabel = new Label();
            szablonEdit = new LookUpEdit();
            logsList = new ImageListBoxControl();
            imageCollection1 = new ImageCollection(components);
            sendProgress = new ProgressBarControl();
            sendButton = new SimpleButton();
            mainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(logsList);
            mainPanel.Controls.Add(szablonEdit);
            mainPanel.Controls.Add(szablonLabel);
            mainPanel.Controls.Add(sendProgress);
            mainPanel.Controls.Add(sendButton);
            // 
            // szablonLabel
            // 
            szablonLabel.Dock = DockStyle.Top;
            szablonLabel.Height = 22;
            szablonLabel.Name = "szablonLabel";
            szablonLabel.Text = "Szablon wiadomości:";
            // 
            // szablonEdit
            // 
            szablonEdit.Dock = DockStyle.Top;
            szablonEdit.Name = "szablonEdit";
            szablonEdit.Properties.DisplayMember = "Nazwa";
            szablonEdit.Properties.ValueMember = "ID";
            // 
            // logsList
            // 
            logsList.Dock = DockStyle.Fill;
            logsList.ImageList = imageCollection1;
            logsList.Name = "logsList";
            // 
            // imageCollection1
            // 
            imageCollection1.InsertGalleryImage("boposition2_16x16.png", "images/business%20objects/boposition2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boposition2_16x16.png"), 0);
            imageCollection1.InsertImage(Properties.Resources.potwierdzony, "potwierdzony", typeof(Properties.Resources), 1);
            imageCollection1.InsertImage(Properties.Resources.dokumenty_nie_dostarczone_male, "dokumenty_nie_dostarczone_male", typeof(Properties.Resources), 2);
            // 
            // sendProgress
            // 
            sendProgress.Dock = DockStyle.Bottom;
            sendProgress.Name = "sendProgress";
            sendProgress.Properties.Step = 1;
            // 
            // sendButton
            // 
            sendButton.Dock = DockStyle.Bottom;
            sendButton.Name = "sendButton";
            sendButton.Size = new Size(143, 30);
            sendButton.Text = "WYŚLIJ";
            sendButton.Click += new EventHandler(SendButton_Click);
            // 
            // SendMessageDialog
            // 
            ClientSize = new Size(700, 480);
            Name = "SendMessageDialog";
            mainPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
