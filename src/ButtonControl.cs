/*
 * Wraps a Unity Button as a serializable control whose style decides whether its text and icon
 * children are exposed. On awake it caches the Button and ButtonExtension components, passes the
 * Button's click on to OnClick, and wraps the Button in a ControlSelectable. ButtonStyle and the
 * Icon and TextControl getters read ButtonExtension, so they need OnAwake to have run first.
 * Choosing an icon style, or deserializing a nested member named Icon, mounts the child named Icon
 * through the keyed image factory and stores the result as the icon.
 */
namespace ButtonControl

{
    using Autofac;
    using Common;
    using Common._3dpControl;
    using Inspector.UI;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using OwnBuilt.UI;
    using System.ComponentModel;
    using System;
    using Tomato.Exceptions;
    using UICommon._3dpControl;
    using UICommon._3dpControl.ControlTransition;
    using UICommon._3dpControl.Serialization;
    using UICommon._3dpControl.State;
    using UICommon.Serialize;
    using UnityEngine;
    using UnityEngine.UI;

    [DefaultValueClass]
    [Register(typeof(IControl), ButtonControlInfo.ControlType)]
    public class ButtonControl : Control,INestedControlDeserialize
    {
        /// <summary>
        /// Kept out of JSON; listeners are added in code and fired from the Button listener set up
        /// in OnAwake.
        /// </summary>
        [JsonIgnore]
        public ButtonClickedEvent OnClick { get; set; } = new ButtonClickedEvent();

        private Button _button;

        private ButtonExtension _buttonExtension;

        private ImageControl.ImageControl _icon;

        private UnityText.UnityText _textControl;

        [DefaultValue(ButtonStyle.Label)]
        public ButtonStyle ButtonStyle
        {
            get
            {
                return _buttonExtension.ButtonStyle;
            }
            set
            {
                _buttonExtension.ButtonStyle = value;
                // Switching back to Label leaves any mounted icon in place, but the Icon getter
                // then returns null.
                if (value == ButtonStyle.Icon || value == ButtonStyle.IconLabel)
                {
                    MountIcon();
                }
            }
        }

        public ControlSelectable ControlSelectable { get; set; }

        [InspectorLabel("文本颜色")]
        public OwnBuilt.UI.ColorBlock TextSelectableColor
        {
            get
            {
                // Needs a TextSelectableColor component on this object; the value is looked up on
                // every access, not cached.
                return gameObject.GetComponent<TextSelectableColor>().ColorBlock;
            }
            set
            {
                gameObject.GetComponent<TextSelectableColor>().ColorBlock = value; 
            }
        }

        public UnityText.UnityText TextControl
        {
            get
            {
                // An Icon-only button yields null here even after a text was assigned.
                return (_buttonExtension.ButtonStyle == ButtonStyle.Label || _buttonExtension.ButtonStyle == ButtonStyle.IconLabel) ? _textControl : null;
            }
            set
            {
                _textControl = value;
            }
        }


        /// <summary>
        /// The image on the button's own object, used by the skin suite as the background; separate
        /// from Icon.
        /// </summary>
        public ImageControl.ImageControl ImageControl=null;

        public ImageControl.ImageControl Icon
        {
            get
            {
                return  (_buttonExtension.ButtonStyle == ButtonStyle.Icon || _buttonExtension.ButtonStyle == ButtonStyle.IconLabel) ? _icon:null;
            }
            set
            {
                _icon = value;
            }
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            this._button = this.gameObject.GetComponent<Button>();
            // The lambda reads OnClick at click time, so a later replacement of OnClick still
            // receives clicks.
            this._button.onClick.AddListener(() => 
            {
                OnClick?.Invoke();
            });
            this._buttonExtension = GetComponent<ButtonExtension>();
            ControlSelectable=new ControlSelectable(_button);
        }

        /// <summary>
        /// If ButtonStyle is Label when Icon is deserialized, MountIcon still runs but the Icon
        /// getter returns null; any other member gets null.
        /// </summary>
        public IControl OnNestedControlDeserialize(Type memberType, string memberName, JObject jObject)
        {
            if(memberType == typeof(ImageControl.ImageControl) && memberName.Equals("Icon")){
                MountIcon();
                return Icon;
            }
            return null;
        }

        private void MountIcon()
        {
            var controlFactory = DependencyInjection.Container.ResolveKeyed<IControlFactory>("ImageControl");
            if (controlFactory == null)
            {
                throw new NotFoundComponentException("controlFactory");
            }
            // Requires a child named Icon; the as-cast stores null if the factory returns another
            // control type.
            this.Icon =
                controlFactory.Mount(
                        this.transform.Find("Icon").gameObject     
                ) as ImageControl.ImageControl;
        }
    }
}
