/*
 * Which parts a button shows: text only, icon only, or both.
 */
namespace OwnBuilt.UI
{
    public enum ButtonStyle
    {
        Label,
        Icon,
        IconLabel
    }
}
