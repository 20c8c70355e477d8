using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// Wybór miesiąca i roku.
    /// </summary>
    public class MonthYearEdit : DateEdit
    {
        public MonthYearEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "MM.yyyy";
        }
    }
}
