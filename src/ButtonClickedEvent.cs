/*
 * A parameterless Unity event that ButtonControl fires on button click.
 */
using UnityEngine.Events;

namespace ButtonControl
{
    public class ButtonClickedEvent : UnityEvent
    {
    }
}
