/*
 * Wraps a Button with the asset names of its highlighted, pressed and disabled looks.
 */
namespace UICommon._3dpControl.State
{
    using UnityEngine.UI;

    public class ControlSelectable
    {
        public ControlSelectable(Button button)
        {
            Button = button;
        }

        public Button Button { get; }

        public string Highlight { get; set; }

        public string Pressed { get; set; }

        public string Disable { get; set; }
    }
}
