/*
 * Applies an image skin by copying the define's asset name to the target's ImageControl.
 */
namespace ImageControl
{
    using UICommon._3dpControl;
    using UnityEngine;

    public class ImageSkinSuite : SkinSuiteBase
    {
        public ImageSkinDefine ImageSkinDefine { get; set; } = new ImageSkinDefine();

        protected override void OnApply(GameObject target)
        {
            // The target must carry an ImageControl, or GetComponent gives null and this throws.
            target.GetComponent<ImageControl>().AssetName = ImageSkinDefine.AssetName;
        }
    }
}
