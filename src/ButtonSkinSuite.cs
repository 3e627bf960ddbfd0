/*
 * Applies a button skin by registering two sub-skins on the target: a selectable skin over the
 * ControlSelectable built in OnAwake, carrying the highlight, pressed and disabled values, and an
 * image skin on the button's ImageControl object that takes the normal value as its asset name.
 * Both sub-skins reuse this suite's identifier.
 */
namespace ButtonControl
{
    using Autofac;
    using OwnBuilt.UI;
    using UICommon._3dpControl;
    using UICommon._3dpControl.ControlTransition;
    using UICommon._3dpControl.State;
    using UnityEngine;

    [Register(typeof(SkinSuiteBase), typeof(ButtonControl))]
    public class ButtonSkinSuite : SkinSuiteBase
    {
        public override string DefaultIdentifier { get; set; }= "61e3ea8e-9a22-4e1e-bd18-de6761f6359d";
        public ButtonSkinDefine ButtonSkinDefine { get; set; }=new ButtonSkinDefine();
        protected override void OnApply(GameObject target)
        {
            var control = target.GetComponent<ButtonControl>();
            base.RegisterAsSkin(control.gameObject,new SelectableSkinSuite(control.ControlSelectable)
            {
                DefaultIdentifier=this.DefaultIdentifier,
                Highlight = ButtonSkinDefine.Highlight,
                Pressed = ButtonSkinDefine.Pressed,
                Disable = ButtonSkinDefine.Disable
            });
            // Requires ImageControl to be set, as Create or Mount in the factory does; otherwise
            // this access throws.
            base.RegisterAsSkin(control.ImageControl.gameObject, new ImageControl.ImageSkinSuite()
            {
                DefaultIdentifier = this.DefaultIdentifier,
                ImageSkinDefine = {AssetName = ButtonSkinDefine.Normal }
                
            });
        }
    }
}
