/*
 * Grid view exposing OptionsFind.AlwaysVisible as ShowFindRow; reading or setting the property
 * goes straight to that option.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Common.Types
{
    public class CustomGridView : GridView
    {
        /// <summary>
        /// Panel wyszukiwania zawsze widoczny.
        /// </summary>
        public bool ShowFindRow
        {
            get => OptionsFind.AlwaysVisible;
            set => OptionsFind.AlwaysVisible = value;
        }
    }
}
