/*
 * Colours for the normal, highlighted, pressed and disabled states of a selectable.
 */
namespace OwnBuilt.UI
{
    using UnityEngine;

    public struct ColorBlock
    {
        public Color Normal { get; set; }

        public Color Highlighted { get; set; }

        public Color Pressed { get; set; }

        public Color Disabled { get; set; }
    }
}
