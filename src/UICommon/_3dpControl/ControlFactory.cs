/*
 * Generic factory for control type T. Create takes a released T from the shared pool and resets
 * its defaults. Mount adds a new T to the given object.
 */
namespace UICommon._3dpControl
{
    using Autofac;
    using Common;
    using Common._3dpControl;
    using UnityEngine;

    public abstract class ControlFactory<T> : IControlFactory where T : Control, new()
    {
        public IControl Create()
        {
            // Throws NotFoundComponentException when no T is waiting in the pool.
            var control = DependencyInjection.Container.Resolve<IControlInstancePool>().Get<T>();
            control.Initialize();
            return control;
        }

        public IControl Mount(GameObject controlTemplate) => controlTemplate.AddComponentAndInitialize<T>();
    }
}
