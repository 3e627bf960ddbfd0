/*
 * Holds a button skin's asset names for its normal, highlighted, pressed and disabled looks.
 */
namespace ButtonControl
{
    public class ButtonSkinDefine
    {
        public string Normal { get; set; }

        public string Highlight { get; set; }

        public string Pressed { get; set; }

        public string Disable { get; set; }
    }
}
