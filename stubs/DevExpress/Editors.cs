// Stand-in for DevExpress.XtraEditors: only the members that Synchronizacja calls, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, NoBorder }
    public enum TextEditStyles { Standard, HideTextEditor }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored and no stub control draws these buttons; the DevExpress EditorButton
        /// keeps its kind and shows that button.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { }
    }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description;
    }

    /// <summary>Elementy listy edytora; zmiany odświeżają edytor.</summary>
    public class EditorItems : BindingList<object>
    {
        public void AddRange(IEnumerable<object> items)
        {
            foreach (var item in items) Add(item);
        }

        public void Add(object value, string description, CheckState state, bool enabled)
        {
            Add(new CheckedListBoxItem { Value = value, Description = description, CheckState = state });
        }

        public List<object> GetCheckedValues() => this.OfType<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Właściwości edytora (wspólne dla wszystkich edytorów); EndInit i ForceInitialize przenoszą je do kontrolki.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action Apply = delegate { };
        private RepositoryItem calendar;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public MaskProperties Mask { get; } = new MaskProperties();
        public EditorItems Items { get; } = new EditorItems();
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public RepositoryItem CalendarTimeProperties => calendar ?? (calendar = new RepositoryItem());
        public string Name { get; set; }
        public string Caption { get; set; }
        public string NullText { get; set; }
        public int MaxLength { get; set; }
        public bool AutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowTitle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; } = 10;

        public void BeginInit() { }
        /// <summary>
        /// Properties reach the control only here and in ForceInitialize. DevExpress applies
        /// repository item changes to its editors as they are made, whereas here a later change
        /// waits for the next call.
        /// </summary>
        public void EndInit() => Apply();
        public void ForceInitialize() => Apply();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle { Default, YearView }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Apply = () => MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : MaxLength;
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // Always the text string, never null; the DevExpress TextEdit.EditValue keeps the
            // assigned object, which can be null.
            get => Text;
            set => Text = value?.ToString() ?? "";
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Items.ListChanged += (s, e) =>
            {
                Items.Clear();
                Items.AddRange(Properties.Items.ToArray());
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get => SelectedItem;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }
    }

    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // Columns, ShowHeader and the other lookup settings are ignored, and the list shows
            // DisplayMember text only, unlike the column popup of the DevExpress LookUpEdit.
            Properties.Apply = () =>
            {
                DisplayMember = Properties.DisplayMember;
                ValueMember = Properties.ValueMember;
                DataSource = Properties.DataSource;
                SelectedIndex = -1;
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => SelectedIndex < 0 ? null : SelectedValue;
            set => SelectedIndex = Items.Cast<object>().ToList().FindIndex(i => Equals(FilterItemOnProperty(i, ValueMember), value));
        }

        public object GetSelectedDataRow() => SelectedItem;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>Lista wyboru z polami wyboru: jedno pole na element.</summary>
    public class CheckedComboBoxEdit : FlowLayoutPanel
    {
        public CheckedComboBoxEdit()
        {
            Properties.Items.ListChanged += (s, e) =>
            {
                Controls.Clear();
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    var box = new CheckBox { Text = item.Description, AutoSize = true, Checked = item.CheckState == CheckState.Checked };
                    box.CheckedChanged += (o, a) => item.CheckState = box.CheckState;
                    Controls.Add(box);
                }
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// A plain property that is not linked to the check boxes; in DevExpress, EditValue follows
        /// the checked items.
        /// </summary>
        public object EditValue { get; set; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Apply = () => Text = Properties.Caption;
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties.Apply = () =>
            {
                var mask = Properties.Mask.EditMask;
                if (!Properties.Mask.UseMaskAsDisplayFormat || string.IsNullOrEmpty(mask))
                    return;
                Format = DateTimePickerFormat.Custom;
                CustomFormat = mask.Length == 1 ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(mask[0])[0] : mask;
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public DateTime DateTime
        {
            get => Value;
            set => Value = value;
        }

        public object EditValue
        {
            get => Value;
            // A value that is not a DateTime, null included, leaves the date unchanged, whereas
            // the DevExpress DateEdit accepts null and clears the editor.
            set => Value = value as DateTime? ?? Value;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }

        public string GetItemText(int index) => index < 0 ? "" : GetItemText(Items[index]);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageListBoxItem
    {
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Value?.ToString();
    }

    public class ImageListBoxItemCollection : IEnumerable
    {
        private readonly ListBox.ObjectCollection items;

        internal ImageListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count => items.Count;
        public ImageListBoxItem this[int index] => (ImageListBoxItem)items[index];
        public void Add(object value, int imageIndex) => items.Add(new ImageListBoxItem { Value = value, ImageIndex = imageIndex });
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Lista z obrazkiem z ImageList przed każdym wierszem.</summary>
    public class ImageListBoxControl : ListBoxControl
    {
        public ImageListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 20;
            Items = new ImageListBoxItemCollection(base.Items);
        }

        public new ImageListBoxItemCollection Items { get; }
        public ImageCollection ImageList { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            var item = Items[e.Index];
            if (ImageList != null && item.ImageIndex < ImageList.Images.Count)
                e.Graphics.DrawImage(ImageList.Images[item.ImageIndex], e.Bounds.X + 2, e.Bounds.Y + 2, 16, 16);
            TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(e.Bounds.X + 22, e.Bounds.Y + 2), e.ForeColor);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public object EditValue => Value;
        public event EventHandler EditValueChanged;

        public new void PerformStep()
        {
            Maximum = Properties.Maximum;
            Value = Math.Min(Value + Properties.Step, Maximum);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Dostawca błędów, który pamięta, które kontrolki mają błąd.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        private readonly HashSet<Control> errors = new HashSet<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }

        public bool HasErrors => errors.Count > 0;

        public new void SetError(Control control, string text)
        {
            base.SetError(control, text);
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors.Add(control);
        }

        public void ClearErrors()
        {
            Clear();
            errors.Clear();
        }
    }

    /// <summary>Okno komunikatu z przyciskami według MessageBoxButtons.</summary>
    public class XtraMessageBox : Form
    {
        private XtraMessageBox(string text, string caption, MessageBoxButtons buttons)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            panel.Controls.Add(new Label { Name = "text", Text = text, AutoSize = true, MaximumSize = new Size(500, 0) });
            var row = new FlowLayoutPanel { AutoSize = true };
            // The icon is ignored, and any button set other than YesNo gives a single OK button;
            // XtraMessageBox shows the icon and the requested buttons.
            var results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK };
            foreach (var result in results)
            {
                row.Controls.Add(new Button { Text = result == DialogResult.Yes ? "Tak" : result == DialogResult.No ? "Nie" : "OK", DialogResult = result, Name = result.ToString() });
            }
            panel.Controls.Add(row);
            Controls.Add(panel);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var box = new XtraMessageBox(text, caption, buttons))
            {
                return box.ShowDialog();
            }
        }
    }
}
