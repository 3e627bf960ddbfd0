/*
 * Text control with no state beyond Control's.
 */
namespace UnityText
{
    using Common._3dpControl;

    public class UnityText : Control
    {
    }
}
