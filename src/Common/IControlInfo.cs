/*
 * Catalogue entry for a control: its type, display name, tooltip and thumbnail as a name and a
 * texture.
 */
namespace Common
{
    using UnityEngine;

    public interface IControlInfo
    {
        string Type { get; }

        string Thumbnail { get; }

        Texture2D ThumbnailTexture { get; }

        string Tooltip { get; }

        string ControlName { get; }
    }
}
