/*
 * Pool of released controls: Release stores one, Get<T> takes one back.
 */
namespace UICommon._3dpControl
{
    using Common._3dpControl;

    public interface IControlInstancePool
    {
        T Get<T>() where T : Control;

        void Release(Control control);
    }
}
