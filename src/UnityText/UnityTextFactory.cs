/*
 * Factory for UnityText, registered as an IControlFactory keyed by the string UnityText.
 */
namespace UnityText
{
    using Autofac;
    using Common._3dpControl;
    using UICommon._3dpControl;

    [Register(typeof(IControlFactory), "UnityText")]
    public class UnityTextFactory : ControlFactory<UnityText>
    {
    }
}
