/*
 * Keeps a button's children named Text and Icon shown or hidden to match its style.
 */
namespace OwnBuilt.UI
{
    using UnityEngine;

    public class ButtonExtension : MonoBehaviour
    {
        private ButtonStyle _buttonStyle;

        public ButtonStyle ButtonStyle
        {
            get
            {
                return _buttonStyle;
            }
            set
            {
                _buttonStyle = value;
                // Icon hides the text, Label hides the icon, IconLabel shows both. Both children
                // must exist, or Find returns null and this throws.
                transform.Find("Text").gameObject.SetActive(value != ButtonStyle.Icon);
                transform.Find("Icon").gameObject.SetActive(value != ButtonStyle.Label);
            }
        }
    }
}
