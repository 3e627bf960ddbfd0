/*
 * Factory for ImageControl, registered as an IControlFactory keyed by the string ImageControl.
 */
namespace ImageControl
{
    using Autofac;
    using Common._3dpControl;
    using UICommon._3dpControl;

    [Register(typeof(IControlFactory), "ImageControl")]
    public class ImageControlFactory : ControlFactory<ImageControl>
    {
    }
}
