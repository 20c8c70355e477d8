/*
 * Edits one message template (Szablony) in a dialog. LoadForm fills the kind lookup from the
 * RodzajSzablonu enum, copies the template's values into the editors and binds its body. Picking a
 * kind refreshes a list of placeholder names, and double-clicking a name inserts it into the body
 * in braces. Picking the type hides the subject row for the first type item. OK checks the
 * required fields and that no other default template shares the kind and type, then writes the
 * editors back into Szablon and closes with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View;
using Common.Enums;
using Common.Functions;
using Common.Synchronizacja.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Meltalix.DB.Model;
using Common.UI;
using Common.UI.Dialogs;
using Meltalix.Lang;

namespace Common.Synchronizacja.View.Dialogs
{
    public class SzablonCustomDialog : BaseOkDialog
    {
        /// <summary>
        /// Chooses the duplicate-default query in ValidateData: when false, the template's own ID
        /// is excluded from the count.
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// Must be set before the form loads, because LoadForm reads it at once. OnOkClick writes
        /// the edited values back into this same object.
        /// </summary>
        public Szablony Szablon { get; set; }

        private readonly Dictionary<RodzajSzablonu, int> _slownik = new Dictionary<RodzajSzablonu, int>();
    


        public SzablonCustomDialog()
        {
            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            // Init has to run before the assignments below, because cbRodzaj can only resolve a
            // stored Rodzaj once its data source exists.
            Init();
            txtNazwa.Text = Szablon.Nazwa;
            cbRodzaj.EditValue = Szablon.Rodzaj;
            cbTyp.EditValue = Szablon.Typ;
            titleEdit.Text = Szablon.TytulMsg;
            domyslnyCheck.Checked = Szablon.Domyslny;
            // Tresc is also bound two-way here, although OnOkClick assigns it again from the memo
            // text.
            txtTresc.DataBindings.Add("EditValue", Szablon, "Tresc");
            // Sets the subject visibility for the loaded type directly, without depending on the
            // index-change event.
            ChangeTyp();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // On failure the error provider marks the fields, and DialogResult stays unchanged, so
            // the dialog remains open.
            if (!ValidateData()) return;
            {
                Szablon.Nazwa = txtNazwa.Text;
                // Kind and type are stored as display text: for example "SMS" or "E-Mail" for Typ,
                // and the kind's description text for Rodzaj.
                Szablon.Rodzaj = cbRodzaj.Text;
                Szablon.Typ = cbTyp.Text;
                Szablon.Tresc = txtTresc.Text;
                Szablon.TytulMsg = titleEdit.Text;
                Szablon.Domyslny = domyslnyCheck.Checked;
                DialogResult = DialogResult.OK;
            }
        }
        
        private void Init()
        {
            var list = new List<RodzajSzablonuItem>();
            foreach (RodzajSzablonu value in Enum.GetValues(typeof(RodzajSzablonu)))
            {
                // The description text is both DisplayMember and ValueMember of cbRodzaj, so it is
                // what Rodzaj stores and what ValidateData compares.
                list.Add(new RodzajSzablonuItem { RodzajSzablonu = value, Nazwa = Tools.DescriptionAttr(value) });
            }
            cbRodzaj.Properties.DataSource = list;
            // Forces the lookup to finish initializing, so the EditValue assigned in LoadForm can
            // be matched against the new list.
            cbRodzaj.Properties.ForceInitialize();
            
            foreach (RodzajSzablonu value in Enum.GetValues(typeof(RodzajSzablonu)))
            {
                switch (value)
                {
                    case RodzajSzablonu.Nieokreslony:
                        _slownik.Add(value, 0);
                        break;
                    case RodzajSzablonu.Kara:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.Przedawnienie:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.Monity:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.Taski:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.Sprawy:
                        _slownik.Add(value, 3);
                        break;
                    case RodzajSzablonu.Wieczysty:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.Rzecz:
                        _slownik.Add(value, 1);
                        break;
                    case RodzajSzablonu.Wezwania:
                        _slownik.Add(value, 2);
                        break;
                    case RodzajSzablonu.DzienneNaleznosci:
                        _slownik.Add(value, 2);
                        break;
                }
            }
        }

        private void SetFields(RodzajSzablonu rodzaj)
        {
            // The list is cleared first, so a kind with no names leaves it empty instead of
            // keeping the previous kind's fields.
            m_Fields.Items.Clear();
            var names = GetNames(rodzaj);
            if (names == null) return;
            for (int i = 0; i < names.Count; i++)
            {
                m_Fields.Items.Add(names[i].ToString());
            }
        }

        /// <summary>
        /// Returns null for Nieokreslony. Kara gets three names and Rzecz two, while the remaining
        /// kinds and any unlisted value get four, including "Nazwa klienta".
        /// </summary>
        private ArrayList GetNames(RodzajSzablonu rodzaj)
        {
            var list = new ArrayList();
            switch (rodzaj)
            {
                case RodzajSzablonu.Nieokreslony:
                   list = null;
                   break;
                case RodzajSzablonu.Kara:
                    list.AddRange(new[] { "Okres", "Kwota", "Termin"});
                    break;
                case RodzajSzablonu.Przedawnienie:
                case RodzajSzablonu.Monity:
                case RodzajSzablonu.Taski:
                case RodzajSzablonu.Wieczysty:
                case RodzajSzablonu.Wezwania:
                case RodzajSzablonu.DzienneNaleznosci:
                    list.AddRange(new[] { "Okres", "Kwota", "Termin", "Nazwa klienta" });
                    break;
                case RodzajSzablonu.Rzecz:
                    list.AddRange(new[] { "Okres", "Data" });
                    break;
                default:
                    list.AddRange(new[] { "Okres", "Kwota", "Termin", "Nazwa klienta" });
                    break;
            }
            return list;
        }
        
        private void CbRodzaj_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When no row matches the current value the item is null, and the field list is
                // left as it was.
                var item = cbRodzaj.GetSelectedDataRow() as RodzajSzablonuItem;
                if (item == null) return;
                SetFields(item.RodzajSzablonu);
            }
            catch (Exception ex)
            {
                // Exceptions from refreshing the list are shown in an error box, so they do not
                // escape the event handler.
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void Fields_DoubleClick(object sender, System.EventArgs e)
        {
            var name = (sender as ListBoxControl).GetItemText((sender as ListBoxControl).SelectedIndex);
            var text = "{" + name + "}";
            // Inserts nothing if the result would exceed MaxLength (500). For example, a
            // 495-character body plus "{Kwota}" (7 characters) gives 502, so the click is ignored.
            if (txtTresc.Text.Length + text.Length > txtTresc.Properties.MaxLength) return;
            // The placeholder goes in at the caret; any selected text is kept, not replaced.
            txtTresc.Text = txtTresc.Text.Insert(txtTresc.SelectionStart, text);
            txtTresc.Focus();
            // The caret then moves to the end of the body, not to just after the inserted
            // placeholder.
            txtTresc.Select(txtTresc.Text.Length, 0);
        }

        private bool ValidateData()
        {
            // Every check runs without returning early, so all empty fields are marked in one
            // pass.
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(txtNazwa.Text)) m_ErrorProvider.SetError(txtNazwa, MainLang.field_empty);
            if (string.IsNullOrEmpty(cbTyp.Text)) m_ErrorProvider.SetError(cbTyp, MainLang.field_empty);
            if (string.IsNullOrEmpty(cbRodzaj.Text)) m_ErrorProvider.SetError(cbRodzaj, MainLang.field_empty);
            var count = 0;
            // When editing, the template's own ID is excluded, so re-saving an existing default
            // does not count itself.
            if (!IsNew)
                count = Context.DbSession.Query<Szablony>().Where(q => q.Domyslny && q.Rodzaj == cbRodzaj.Text && q.Typ == cbTyp.Text && q.ID != Szablon.ID).Count();
            else
                count = Context.DbSession.Query<Szablony>().Where(q => q.Domyslny && q.Rodzaj == cbRodzaj.Text && q.Typ == cbTyp.Text).Count();

            // This is an error only when Domyślny is ticked. For example, one stored default SMS
            // template of the same kind blocks a second one.
            if (count > 0 && domyslnyCheck.Checked) m_ErrorProvider.SetError(domyslnyCheck, MainLang.template_exists_typ);
            
            return !m_ErrorProvider.HasErrors;
        }

        private void CbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTyp();
        }

        private void ChangeTyp()
        {
            // Index 0 is "SMS", so the subject row is hidden for SMS and shown for "E-Mail".
            // OnOkClick still saves the subject text either way.
            layoutControlItem6.Visibility = cbTyp.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private IContainer components;
        private LayoutControlGroup Root;
        private LayoutControl layoutControl2;
        private TextEdit titleEdit;
        private ListBoxControl m_Fields;
        private MemoEdit txtTresc;
        private ComboBoxEdit cbTyp;
        private LookUpEdit cbRodzaj;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private TextEdit txtNazwa;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit domyslnyCheck;
        private LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Releases the designer component container before the base dialog disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets cbTyp to "SMS" and the body limit to 500. It wires cbRodzaj
        /// EditValueChanged, cbTyp SelectedIndexChanged and the field list's DoubleClick to the
        /// handlers above, all inside BeginInit/EndInit blocks.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SzablonCustomDialog));
            this.Root = new LayoutControlGroup();
            this.layoutControl2 = new LayoutControl();
            this.domyslnyCheck = new CheckEdit();
            this.txtNazwa = new TextEdit();
            this.titleEdit = new TextEdit();
            this.m_Fields = new ListBoxControl();
            this.txtTresc = new MemoEdit();
            this.cbTyp = new ComboBoxEdit();
            this.cbRodzaj = new LookUpEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.domyslnyCheck.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNazwa.Properties)).BeginInit();
            ((ISupportInitialize)(this.titleEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.m_Fields)).BeginInit();
            ((ISupportInitialize)(this.txtTresc.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbTyp.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbRodzaj.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new Size(659, 517);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new Size(681, 76);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new Size(578, 504);
            this.Root.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.domyslnyCheck);
            this.layoutControl2.Controls.Add(this.txtNazwa);
            this.layoutControl2.Controls.Add(this.titleEdit);
            this.layoutControl2.Controls.Add(this.m_Fields);
            this.layoutControl2.Controls.Add(this.txtTresc);
            this.layoutControl2.Controls.Add(this.cbTyp);
            this.layoutControl2.Controls.Add(this.cbRodzaj);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(659, 517);
            this.layoutControl2.TabIndex = 36;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // domyslnyCheck
            // 
            this.domyslnyCheck.Location = new Point(10, 170);
            this.domyslnyCheck.MenuManager = this.ribbonControl1;
            this.domyslnyCheck.Name = "domyslnyCheck";
            this.domyslnyCheck.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.domyslnyCheck.Properties.Appearance.Options.UseFont = true;
            this.domyslnyCheck.Properties.Caption = "Domyślny";
            this.domyslnyCheck.Size = new Size(639, 24);
            this.domyslnyCheck.StyleController = this.layoutControl2;
            this.domyslnyCheck.TabIndex = 37;
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new Point(155, 90);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.txtNazwa.Properties.Appearance.Options.UseFont = true;
            this.txtNazwa.Size = new Size(494, 34);
            this.txtNazwa.StyleController = this.layoutControl2;
            this.txtNazwa.TabIndex = 36;
            // 
            // titleEdit
            // 
            this.titleEdit.Location = new Point(155, 130);
            this.titleEdit.Name = "titleEdit";
            this.titleEdit.Properties.Appearance.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.titleEdit.Properties.Appearance.Options.UseFont = true;
            this.titleEdit.Size = new Size(494, 34);
            this.titleEdit.StyleController = this.layoutControl2;
            this.titleEdit.TabIndex = 35;
            // 
            // m_Fields
            // 
            this.m_Fields.Appearance.Font = new Font("Nunito", 11.25F);
            this.m_Fields.Appearance.Options.UseFont = true;
            this.m_Fields.Cursor = Cursors.Default;
            this.m_Fields.Location = new Point(10, 361);
            this.m_Fields.Name = "m_Fields";
            this.m_Fields.Size = new Size(639, 119);
            this.m_Fields.StyleController = this.layoutControl2;
            this.m_Fields.TabIndex = 33;
            this.m_Fields.DoubleClick += new EventHandler(this.Fields_DoubleClick);
            // 
            // txtTresc
            // 
            this.txtTresc.Location = new Point(10, 226);
            this.txtTresc.Name = "txtTresc";
            this.txtTresc.Properties.Appearance.Font = new Font("Nunito", 11.25F);
            this.txtTresc.Properties.Appearance.Options.UseFont = true;
            this.txtTresc.Properties.MaxLength = 500;
            this.txtTresc.Size = new Size(639, 104);
            this.txtTresc.StyleController = this.layoutControl2;
            this.txtTresc.TabIndex = 3;
            // 
            // cbTyp
            // 
            this.cbTyp.EditValue = "SMS";
            this.cbTyp.Location = new Point(155, 10);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.Properties.Appearance.Options.UseFont = true;
            this.cbTyp.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F);
            this.cbTyp.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbTyp.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbTyp.Properties.Items.AddRange(new object[] {
            "SMS",
            "E-Mail"});
            this.cbTyp.Properties.MaxLength = 30;
            this.cbTyp.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cbTyp.Size = new Size(494, 34);
            this.cbTyp.StyleController = this.layoutControl2;
            this.cbTyp.TabIndex = 0;
            this.cbTyp.SelectedIndexChanged += new EventHandler(this.CbTyp_SelectedIndexChanged);
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.EditValue = "<Null>";
            this.cbRodzaj.Location = new Point(155, 50);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Properties.Appearance.Font = new Font("Nunito", 11.25F);
            this.cbRodzaj.Properties.Appearance.Options.UseFont = true;
            this.cbRodzaj.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F);
            this.cbRodzaj.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbRodzaj.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbRodzaj.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Nazwa", "Nazwa")});
            this.cbRodzaj.Properties.DisplayMember = "Nazwa";
            this.cbRodzaj.Properties.MaxLength = 30;
            this.cbRodzaj.Properties.NullText = "";
            this.cbRodzaj.Properties.ShowFooter = false;
            this.cbRodzaj.Properties.ShowHeader = false;
            this.cbRodzaj.Properties.ValueMember = "Nazwa";
            this.cbRodzaj.Size = new Size(494, 34);
            this.cbRodzaj.StyleController = this.layoutControl2;
            this.cbRodzaj.TabIndex = 1;
            this.cbRodzaj.EditValueChanged += new EventHandler(this.CbRodzaj_SelectedValueChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup2.Size = new Size(659, 517);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbTyp;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(645, 40);
            this.layoutControlItem1.Text = "Typ szablonu:";
            this.layoutControlItem1.TextSize = new Size(129, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 476);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(645, 27);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbRodzaj;
            this.layoutControlItem2.Location = new Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(645, 40);
            this.layoutControlItem2.Text = "Rodzaj szablonu:";
            this.layoutControlItem2.TextSize = new Size(129, 20);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtTresc;
            this.layoutControlItem4.Location = new Point(0, 190);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(645, 136);
            this.layoutControlItem4.Text = "Treść szablonu:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new Size(129, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_Fields;
            this.layoutControlItem5.Location = new Point(0, 326);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(645, 150);
            this.layoutControlItem5.Text = "Aby wstawić wartość, kliknij dwukrotnie w wybrany element:";
            this.layoutControlItem5.TextAlignMode = TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new Size(414, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.titleEdit;
            this.layoutControlItem6.Location = new Point(0, 120);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(645, 40);
            this.layoutControlItem6.Text = "Temat wiadomości:";
            this.layoutControlItem6.TextSize = new Size(129, 20);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtNazwa;
            this.layoutControlItem7.Location = new Point(0, 80);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(645, 40);
            this.layoutControlItem7.Text = "Nazwa szablonu:";
            this.layoutControlItem7.TextSize = new Size(129, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.domyslnyCheck;
            this.layoutControlItem3.Location = new Point(0, 160);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(645, 30);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // SzablonCustomDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 671);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("SzablonCustomDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((Image)(resources.GetObject("SzablonCustomDialog.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SzablonCustomDialog";
            this.Text = "Szablon";
            ((ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.domyslnyCheck.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNazwa.Properties)).EndInit();
            ((ISupportInitialize)(this.titleEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.m_Fields)).EndInit();
            ((ISupportInitialize)(this.txtTresc.Properties)).EndInit();
            ((ISupportInitialize)(this.cbTyp.Properties)).EndInit();
            ((ISupportInitialize)(this.cbRodzaj.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
