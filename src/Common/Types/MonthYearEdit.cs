/*
 * Date editor limited to month and year: the mask MM.yyyy also serves as the display format.
 */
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
            Properties.Mask.EditMask = "MM.yyyy";
            Properties.Mask.UseMaskAsDisplayFormat = true;
        }
    }
}
