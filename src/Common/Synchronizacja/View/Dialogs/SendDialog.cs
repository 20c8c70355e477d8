/*
 * Sends a list of items through InfoWWWSender and shows its progress in a log list and a progress
 * bar. The send button optionally asks for a signing certificate, sets the bar's maximum to the
 * item count, then runs the sender on the calling thread. Each sender event goes through AddMsg,
 * which moves to the UI thread, adds an icon line to the log and steps the bar once. When the bar
 * reaches its maximum, OK is enabled and send is disabled. The sender's resulting items are then
 * exposed through SendItem.
 */
using Common.Core.Sign;
using Common.Enums;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.Events;
using Common.UI.Dialogs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.App;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Common.Synchronizacja.View.Dialogs
{
    public class SendDialog : BaseOkDialog
    {
        readonly List<ItemToSend> dane;
        readonly IProgramFKClass program;
        readonly Signer signer;
        readonly bool signed;
        private IContainer components;
        private LayoutControlGroup Root;
        private GroupControl groupControl1;
        private ImageListBoxControl logsList;
        private ProgressBarControl sendProgress;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private ImageCollection imageCollection1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        public List<ItemToSend> SendItem { get; private set; }
        private readonly string data_dir = String.Empty;
        public SendDialog(List<ItemToSend> dane, IProgramFKClass program, Signer signer, bool signed)
            : base("Zamknij")
        {
            this.signed = signed;
            this.program = program;
            this.dane = dane;
            this.signer = signer;
            // Builds a subfolder of the program data directory named after today's date in
            // ddMMyyyy form, and creates it if it does not exist yet.
            data_dir = Path.Combine(MobConstants.PROGRAM_DATA_DIR, System.DateTime.Now.ToString("ddMMyyyy"));
            if (!Directory.Exists(data_dir))
                Directory.CreateDirectory(data_dir);
            SendItem = new List<ItemToSend>();
            InitializeComponent();
        }
        private void Send(bool signed)
        {
            // A signed send stops here when certificate selection returns false. With a null
            // signer, the send goes ahead without choosing a certificate.
            if ((signed) && (signer != null))
                if (!signer.SelectCert())
                    return;
            // The bar's maximum must equal the item count so that one step per sender message
            // fills it exactly.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    sendProgress.Properties.Maximum = dane.Count;
                });
            }
            else
            {
                sendProgress.Properties.Maximum = dane.Count;
            }

            InfoWWWSender sender = new InfoWWWSender();
            sender.InfoWWWSenderEvent += Sender_InfoWWWSenderEvent;
            sender.Send(dane, Context, program);

            // SendItem is an empty list until a send finishes, then it is replaced by the sender's
            // list.
            SendItem = sender.SendItem;
        }

        /// <summary>
        /// Each sender message is both shown in the dialog and written to the context log together
        /// with the logged-in user's name.
        /// </summary>
        private void Sender_InfoWWWSenderEvent(InfoWWWSenderEvent e)
        {
            AddMsg(e.Msg, e.Icon);
            Context.AddLog($"Użytkownik {Context.LoginUser.Name}, wiadomość: {e.Msg}");
        }
        private void AddMsg(string msg, LogImage img)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    AddSendStatus(msg, img);
                });

                return;
            }

            AddSendStatus(msg, img);
        }

        private void AddSendStatus(string status, LogImage img)
        {
            AddLog(status, img);
            // The step is 1, so with 3 items the bar reaches its maximum on the third message.
            sendProgress.PerformStep();
        }
        private void AddLog(string msg, LogImage img)
        {
            // The LogImage value, cast to int, is used as an index into imageCollection1, which
            // holds images 0 to 3.
            logsList.Items.Add(msg, (int)img);
            if (logsList.Items.Count > 0)
                logsList.SelectedIndex = logsList.Items.Count - 1;
            logsList.Update();
        }

        private void SendProgress_EditValueChanged(object sender, EventArgs e)
        {
            // The two buttons are mutually exclusive, so OK can only be pressed once the bar is
            // full.
            EnableOkButton(((int)sendProgress.EditValue == sendProgress.Properties.Maximum));
            simpleButton1.Enabled = (int)sendProgress.EditValue != sendProgress.Properties.Maximum;
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            Send(signed);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // Setting DialogResult closes a dialog shown modally and reports OK to its caller.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SendDialog));
            Root = new LayoutControlGroup();
            groupControl1 = new GroupControl();
            layoutControl2 = new LayoutControl();
            simpleButton1 = new SimpleButton();
            logsList = new ImageListBoxControl();
            imageCollection1 = new ImageCollection(components);
            sendProgress = new ProgressBarControl();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlGroup2 = new LayoutControlGroup();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)logsList).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)sendProgress.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(groupControl1);
            mainPanel.Size = new Size(918, 478);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(934, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Location = new Point(0, 0);
            Root.Name = "Root";
            Root.Size = new Size(578, 318);
            Root.TextVisible = false;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(918, 478);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "Status wysyłki";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(simpleButton1);
            layoutControl2.Controls.Add(logsList);
            layoutControl2.Controls.Add(sendProgress);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 29);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup3;
            layoutControl2.Size = new Size(914, 447);
            layoutControl2.TabIndex = 3;
            layoutControl2.Text = "layoutControl2";
            // 
            // simpleButton1
            // 
            simpleButton1.Appearance.Font = new Font("Nunito", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Location = new Point(761, 379);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(143, 28);
            simpleButton1.StyleController = layoutControl2;
            simpleButton1.TabIndex = 4;
            simpleButton1.Text = "WYŚLIJ";
            simpleButton1.Click += new EventHandler(SimpleButton1_Click);
            // 
            // logsList
            // 
            logsList.AllowHtmlDraw = DefaultBoolean.True;
            logsList.Appearance.Font = new Font("Nunito", 8.999998F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            logsList.Appearance.Options.UseFont = true;
            logsList.ImageList = imageCollection1;
            logsList.Location = new Point(10, 10);
            logsList.Name = "logsList";
            logsList.Size = new Size(894, 363);
            logsList.StyleController = layoutControl2;
            logsList.TabIndex = 2;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            imageCollection1.InsertGalleryImage("boposition2_16x16.png", "images/business%20objects/boposition2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/boposition2_16x16.png"), 0);
            imageCollection1.Images.SetKeyName(0, "boposition2_16x16.png");
            imageCollection1.InsertImage(Properties.Resources.potwierdzony, "potwierdzony", typeof(Properties.Resources), 1);
            imageCollection1.Images.SetKeyName(1, "potwierdzony");
            imageCollection1.InsertImage(Properties.Resources.dokumenty_nie_dostarczone_male, "dokumenty_nie_dostarczone_male", typeof(Properties.Resources), 2);
            imageCollection1.Images.SetKeyName(2, "dokumenty_nie_dostarczone_male");
            imageCollection1.InsertGalleryImage("info_16x16.png", "images/support/info_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/info_16x16.png"), 3);
            imageCollection1.Images.SetKeyName(3, "info_16x16.png");
            // 
            // sendProgress
            // 
            sendProgress.Location = new Point(10, 413);
            sendProgress.Name = "sendProgress";
            sendProgress.Properties.Appearance.Font = new Font("Nunito", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            sendProgress.Properties.ShowTitle = true;
            sendProgress.Properties.Step = 1;
            sendProgress.Size = new Size(894, 24);
            sendProgress.StyleController = layoutControl2;
            sendProgress.TabIndex = 1;
            sendProgress.EditValueChanged += new EventHandler(SendProgress_EditValueChanged);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem1});
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutControlGroup3.Size = new Size(914, 447);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sendProgress;
            layoutControlItem1.Location = new Point(0, 403);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(900, 30);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = logsList;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(900, 369);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = simpleButton1;
            layoutControlItem3.Location = new Point(751, 369);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(149, 34);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 369);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(751, 34);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(680, 390);
            layoutControlGroup2.TextVisible = false;
            // 
            // SendDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(934, 598);
            IconOptions.Icon = ((Icon)(resources.GetObject("SendDialog.IconOptions.Icon")));
            IconOptions.Image = ((Image)(resources.GetObject("SendDialog.IconOptions.Image")));
            Margin = new Padding(4, 5, 4, 5);
            Name = "SendDialog";
            Text = "Wysyłka danych";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)logsList).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)sendProgress.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
