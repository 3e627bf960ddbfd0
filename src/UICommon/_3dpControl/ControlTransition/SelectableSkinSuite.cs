/*
 * Skin suite that copies its Highlight, Pressed and Disable names onto the ControlSelectable given
 * at construction. It writes to that selectable whatever target Apply receives, so one suite
 * serves one selectable.
 */
namespace UICommon._3dpControl.ControlTransition
{
    using UICommon._3dpControl.State;
    using UnityEngine;

    public class SelectableSkinSuite : SkinSuiteBase
    {
        private readonly ControlSelectable _controlSelectable;

        public SelectableSkinSuite(ControlSelectable controlSelectable)
        {
            _controlSelectable = controlSelectable;
        }

        public string Highlight { get; set; }

        public string Pressed { get; set; }

        public string Disable { get; set; }

        protected override void OnApply(GameObject target)
        {
            // Null names are copied as null and clear the selectable's earlier looks.
            _controlSelectable.Highlight = Highlight;
            _controlSelectable.Pressed = Pressed;
            _controlSelectable.Disable = Disable;
        }
    }
}
