using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Lang;

namespace Common.Core.View.Configuration.Controls
{
    /// <summary>
    /// Teksty interfejsu z zasobów językowych.
    /// </summary>
    public class ResLoader
    {
        /// <summary>
        /// Nagłówki kolumn z zasobów językowych po FieldName, tam gdzie zasób istnieje.
        /// </summary>
        public void InitGridColumns(GridView view)
        {
            foreach (var column in view.Columns)
            {
                column.Caption = MainLang.ResourceManager.GetString(column.FieldName) ?? column.Caption;
            }
        }
    }
}
