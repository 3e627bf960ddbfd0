/*
 * Describes the button control for the catalog: the type key, a thumbnail name and a texture
 * loaded by that key, and display name and tooltip strings.
 */
namespace ButtonControl
{
    using Autofac;
    using Common;
    using System;
    using UnityEngine;

    [Register(typeof(IControlInfo), "ButtonControlInfo")]
    [ControlCatalog(Type = ControlCatalogAttribute.CatalogType.Base)]
    public class ButtonControlInfo : IControlInfo
    {
        /// <summary>
        /// ButtonControl and ButtonControlFactory register under this constant, so changing it
        /// re-keys both.
        /// </summary>
        public const string ControlType = "ButtonControl";

        public string Type
        {
            get
            {
                return ControlType;
            }
        }

        public string Thumbnail
        {
            get
            {
                return "button";
            }
        }

        public Texture2D ThumbnailTexture => ResourceLoader.GetThumbnail(Type);

        public string Tooltip
        {
            get
            {
                return "按钮控件"; 
            }
        }

        public string ControlName
        {
            get {return "按钮";}
        }
    }
}
