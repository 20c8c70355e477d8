/*
 * Grid control type with no behaviour added over GridControl.
 */
using DevExpress.XtraGrid;

namespace Common.Types
{
    public class CustomGridControl : GridControl
    {
    }
}
