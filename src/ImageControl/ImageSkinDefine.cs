/*
 * Image skin setting: the asset name ImageSkinSuite copies onto the control.
 */
namespace ImageControl
{
    public class ImageSkinDefine
    {
        public string AssetName { get; set; }
    }
}
