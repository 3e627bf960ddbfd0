// The start: it does the host's part, building the container and starting the modules, then runs
// a button through its jobs.
namespace Example
{
    using Autofac;
    using ButtonControl;
    using Common;
    using Common._3dpControl;
    using OwnBuilt.UI;
    using System;
    using Tomato.Modularity;
    using UICommon._3dpControl;
    using UnityEngine;
    using UnityEngine.UI;

    public static class Program
    {
        /// <summary>
        /// Order matters: the container must exist before modules start or anything resolves, and
        /// the button must be released before Create can take it back.
        /// </summary>
        public static void Main()
        {
            DependencyInjection.Build(typeof(ButtonControl).Assembly);
            // Starts every module in the assembly that isn't marked on-demand, with no parameter.
            ModuleManager.Run(typeof(ButtonControl).Assembly, null);
            var container = DependencyInjection.Container;

            var info = container.ResolveKeyed<IControlInfo>("ButtonControlInfo");
            Console.WriteLine($"Catalogue: {info.Type} {info.ControlName} ({info.Tooltip}), {info.Thumbnail}, texture {info.ThumbnailTexture?.name}");

            var factory = container.ResolveKeyed<IControlFactory>(ButtonControlInfo.ControlType);
            // Mount adds the button control to the laid-out object and initializes it there,
            // instead of drawing from the pool.
            var button = (ButtonControl)factory.Mount(LayOutButton());
            Console.WriteLine($"Mount: style {button.ButtonStyle}, text {button.TextControl?.name}, image {button.ImageControl?.name}");

            var clicks = 0;
            button.OnClick.AddListener(() => clicks++);
            // Fires the Unity Button's own event, as a click would; the printed count shows
            // whether OnClick heard it.
            button.GetComponent<Button>().onClick.Invoke();
            Console.WriteLine($"Click: {clicks} heard");

            button.ButtonStyle = ButtonStyle.Icon;
            Console.WriteLine($"Style {button.ButtonStyle}: icon {button.Icon?.name}, text shown {button.TextControl != null}");

            // The skin suite is registered with the control's Type as its key.
            var skin = (ButtonSkinSuite)container.ResolveKeyed<SkinSuiteBase>(typeof(ButtonControl));
            skin.ButtonSkinDefine = new ButtonSkinDefine { Normal = "normal", Highlight = "highlight", Pressed = "pressed", Disable = "disable" };
            skin.Apply(button.gameObject);
            var selectable = button.ControlSelectable;
            Console.WriteLine($"Skin: {selectable.Highlight}, {selectable.Pressed}, {selectable.Disable}, image {button.ImageControl.AssetName}");

            // The released button is the only one pooled, so Create is expected to return it with
            // its style reset.
            container.Resolve<IControlInstancePool>().Release(button);
            Console.WriteLine($"Create: same button {factory.Create() == button}, style {button.ButtonStyle}");
        }

        /// <summary>
        /// Builds the template Mount needs: the Button, ButtonExtension and TextSelectableColor
        /// components, plus children named Text and Icon that ButtonExtension finds by name.
        /// </summary>
        public static GameObject LayOutButton()
        {
            var button = new GameObject("Button");
            button.AddComponent<Button>();
            button.AddComponent<ButtonExtension>();
            button.AddComponent<TextSelectableColor>();
            new GameObject("Text").transform.SetParent(button.transform);
            new GameObject("Icon").transform.SetParent(button.transform);
            return button;
        }
    }
}
