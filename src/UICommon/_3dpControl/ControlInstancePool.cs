/*
 * Holds released controls for reuse. It is registered as a single instance, so every factory
 * shares one list.
 */
namespace UICommon._3dpControl
{
    using Autofac;
    using Common._3dpControl;
    using System.Collections.Generic;
    using System.Linq;
    using Tomato.Exceptions;

    [Register(typeof(IControlInstancePool))]
    public class ControlInstancePool : IControlInstancePool
    {
        private readonly List<Control> _instances = new List<Control>();

        public T Get<T>() where T : Control
        {
            // Takes the earliest released control that is a T or a subclass and removes it, so
            // each release is handed out once.
            var instance = _instances.OfType<T>().FirstOrDefault();
            if (instance == null)
            {
                throw new NotFoundComponentException(typeof(T).Name);
            }
            _instances.Remove(instance);
            return instance;
        }

        public void Release(Control control)
        {
            // Duplicates aren't checked, so a control released twice can be taken twice.
            _instances.Add(control);
        }
    }
}
