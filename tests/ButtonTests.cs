/*
 * xUnit tests that drive the button control through the shared container. They cover module start,
 * the catalogue entry, mounting and pooling, click forwarding, styles, colours and skins. The
 * container is built once and shared by every test, so its single instances, the pool among them,
 * carry state from test to test.
 */
namespace ButtonControlTests
{
    using Autofac;
    using ButtonControl;
    using Common;
    using Common._3dpControl;
    using Example;
    using ImageControl;
    using Newtonsoft.Json.Linq;
    using OwnBuilt.UI;
    using System;
    using System.IO;
    using Tomato.Exceptions;
    using Tomato.Modularity;
    using UICommon._3dpControl;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityText;
    using Xunit;

    public class ButtonTests
    {
        /// <summary>
        /// Build must precede any resolve; the static constructor runs it once, before the first
        /// test uses the class.
        /// </summary>
        static ButtonTests()
        {
            DependencyInjection.Build(typeof(ButtonControl).Assembly);
        }

        private static IContainer Container => DependencyInjection.Container;

        private static IControlFactory Factory => Container.ResolveKeyed<IControlFactory>(ButtonControlInfo.ControlType);

        /// <summary>
        /// Each call mounts on a fresh template, so tests never share a button.
        /// </summary>
        private static ButtonControl Mount() => (ButtonControl)Factory.Mount(Program.LayOutButton());

        [Fact]
        public void StartInitializesTheModule()
        {
            var output = new StringWriter();
            // Console output is captured to find the module's message; the writer stays installed
            // after the test.
            Console.SetOut(output);
            ModuleManager.Run(typeof(ButtonControl).Assembly, null);
            Assert.Contains("Module <Button> Initialize", output.ToString());
        }

        [Fact]
        public void CatalogueEntryLoadsItsThumbnailAndATypeWithNoImageHasNone()
        {
            var info = Container.ResolveKeyed<IControlInfo>("ButtonControlInfo");
            // Expected values of Type, Thumbnail, Tooltip and ControlName, in that order.
            Assert.Equal(new[] { "ButtonControl", "button", "按钮控件", "按钮" }, new[] { info.Type, info.Thumbnail, info.Tooltip, info.ControlName });
            // Needs a file named ButtonControl, any extension, under Resources/Thumbnails in the
            // output folder, where the stub's Load looks.
            Assert.Equal("ButtonControl", info.ThumbnailTexture.name);
            // No file matches, so Load gives null.
            Assert.Null(ResourceLoader.GetThumbnail("NoSuchControl"));
        }

        [Fact]
        public void MountWiresTheButtonAndCreateTakesItBackFromThePool()
        {
            // A null template is expected to raise ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Factory.Mount(null));
            var template = Program.LayOutButton();
            var button = (ButtonControl)Factory.Mount(template);
            // After Mount the Text child is expected to carry a UnityText that the button
            // references.
            var text = template.transform.Find("Text").GetComponent<UnityText>();
            Assert.Equal(ButtonStyle.Label, button.ButtonStyle);
            // ImageControl is expected to be the one on the template object itself.
            Assert.Same(template.GetComponent<ImageControl>(), button.ImageControl);
            Assert.Same(text, button.TextControl);

            // Changed here so the check after Create can show that Initialize reset it.
            button.ButtonStyle = ButtonStyle.IconLabel;
            // Nothing has been released into the pool yet, so Create has nothing to take and
            // throws.
            Assert.Throws<NotFoundComponentException>(() => Factory.Create());
            Container.Resolve<IControlInstancePool>().Release(button);
            // Create hands back the released button rather than building one.
            Assert.Same(button, Factory.Create());
            // Initialize has put the style back to Label, and the text reference survives.
            Assert.Equal(ButtonStyle.Label, button.ButtonStyle);
            Assert.Same(text, button.TextControl);
        }

        [Fact]
        public void ClickReachesOnClickAlsoAfterItIsReplaced()
        {
            var button = Mount();
            var clicks = 0;
            button.OnClick.AddListener(() => clicks++);
            // Invoking the Unity Button's event stands in for a click.
            button.GetComponent<Button>().onClick.Invoke();
            // After replacing OnClick, the second click reaches only the new event: 1 from the
            // first click plus 10 gives 11, and 12 would mean the old listener still heard it.
            button.OnClick = new ButtonClickedEvent();
            button.OnClick.AddListener(() => clicks += 10);
            button.GetComponent<Button>().onClick.Invoke();
            Assert.Equal(11, clicks);
        }

        [Fact]
        public void StyleShowsAndHidesTextAndIconAndOnlyTheIconIsNested()
        {
            var button = Mount();
            var text = button.transform.Find("Text").gameObject;
            var icon = button.transform.Find("Icon").gameObject;
            // With the default Label style there is no icon control yet, the text is shown and the
            // icon child hidden.
            Assert.Null(button.Icon);
            Assert.True(text.activeSelf);
            Assert.False(icon.activeSelf);

            // Icon style puts an icon control on the Icon child and drops TextControl, and the
            // children's active flags follow ButtonExtension.
            button.ButtonStyle = ButtonStyle.Icon;
            Assert.Same(icon, button.Icon.gameObject);
            Assert.Null(button.TextControl);
            Assert.False(text.activeSelf);
            Assert.True(icon.activeSelf);

            // Only the member named Icon maps to a nested control; another name, such as
            // Background, gives null.
            var nested = button.OnNestedControlDeserialize(typeof(ImageControl), "Icon", new JObject());
            Assert.Same(button.Icon, nested);
            Assert.Null(button.OnNestedControlDeserialize(typeof(ImageControl), "Background", new JObject()));
        }

        [Fact]
        public void TextSelectableColorReadsAndWritesTheComponentsColorBlock()
        {
            var button = Mount();
            // Only Pressed is set; the other colours stay zero, and struct equality compares all
            // four.
            var colours = new ColorBlock { Pressed = new Color { g = 1 } };
            // The setter is expected to write through to the TextSelectableColor component, and
            // the getter to read it back.
            button.TextSelectableColor = colours;
            Assert.Equal(colours, button.GetComponent<TextSelectableColor>().ColorBlock);
            Assert.Equal(colours, button.TextSelectableColor);
        }

        [Fact]
        public void SkinGivesTheSelectableItsLooksAndTheBackgroundTheNormalLook()
        {
            var button = Mount();
            // The skin suite is keyed by the control's Type.
            var skin = (ButtonSkinSuite)Container.ResolveKeyed<SkinSuiteBase>(typeof(ButtonControl));
            skin.ButtonSkinDefine = new ButtonSkinDefine { Normal = "n", Highlight = "h", Pressed = "p", Disable = "d" };
            skin.Apply(button.gameObject);
            var selectable = button.ControlSelectable;
            // Highlight, Pressed and Disable go to the selectable; Normal becomes the background
            // ImageControl's asset name.
            Assert.Equal(new[] { "h", "p", "d", "n" }, new[] { selectable.Highlight, selectable.Pressed, selectable.Disable, button.ImageControl.AssetName });
        }
    }
}
