/*
 * Control whose only state is an asset name, which ImageSkinSuite sets.
 */
namespace ImageControl
{
    using Common._3dpControl;

    public class ImageControl : Control
    {
        public string AssetName { get; set; }
    }
}
