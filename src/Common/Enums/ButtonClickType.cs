/*
 * Identifies which of the add, edit or delete buttons was clicked.
 */
namespace Common.Enums
{
    public enum ButtonClickType
    {
        Add,
        Edit,
        Delete
    }
}
