/*
 * Builds ButtonControl instances in two ways. Create takes a pooled instance, wires its Text child
 * and its own image control, then initializes all three. Mount adds a ButtonControl to an existing
 * template object and mounts the image and Text child through keyed factories from the dependency
 * container. The pool is resolved once in the constructor, so the container must be ready before
 * this factory is built.
 */
namespace ButtonControl
{
    using Common;
    using Common._3dpControl;
    using System;
    using Autofac;
    using Tomato.Exceptions;
    using UICommon._3dpControl;
    using UnityEngine;

    [Register(typeof(IControlFactory), ButtonControlInfo.ControlType)]
    public class ButtonControlFactory : IControlFactory
    {
        private readonly IControlInstancePool _instancePool;
        public ButtonControlFactory()
        {
            _instancePool = DependencyInjection.Container.Resolve<IControlInstancePool>();
        }

        public IControl Create()
        {
            var buttonControl = _instancePool.Get<ButtonControl>();
            // Assumes the pooled object has a child named Text; text and image are assigned before
            // Initialize runs.
            buttonControl.TextControl= buttonControl.transform.Find("Text").GetComponent<UnityText.UnityText>();
            buttonControl.ImageControl = buttonControl.gameObject.GetComponent<ImageControl.ImageControl>();
            buttonControl.Initialize();
            // The null-conditional calls skip a missing image component, and TextControl reads
            // null for an Icon style, so its text is not initialized.
            buttonControl.ImageControl?.Initialize();
            buttonControl.TextControl?.Initialize();
            return buttonControl;
        }

        public IControl Mount(GameObject controlTemplate)
        {
            if (controlTemplate == null)
            {
                throw new ArgumentNullException(nameof(controlTemplate));
            }
            // Found before the component is added; a missing Text child makes the text Mount call
            // below fail.
            var textTransform = controlTemplate.transform.Find("Text");
            var textControlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("UnityText");
            if (textControlFactory == null)
            {
                throw new NotFoundComponentException("textControlFactory");
            }
            var buttonControl = controlTemplate.AddComponentAndInitialize<ButtonControl>();
            // The image mounts on the template itself, not a child; the hard cast throws if
            // another control type comes back.
            buttonControl.ImageControl = (ImageControl.ImageControl)MountImage(controlTemplate);
            buttonControl.TextControl = textControlFactory.Mount(textTransform.gameObject) as UnityText.UnityText;
            return buttonControl;
        }

        private IControl MountImage(GameObject controlTemplate)
        {
            var backgroundFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("ImageControl");
            if (backgroundFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            return backgroundFactory.Mount(controlTemplate);
        }
    }
}
