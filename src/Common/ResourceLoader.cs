/*
 * Loads a control's thumbnail texture from Resources/Thumbnails by its type name, or null if there
 * is none.
 */
namespace Common
{
    using UnityEngine;

    public static class ResourceLoader
    {
        public static Texture2D GetThumbnail(string type) => Resources.Load<Texture2D>("Thumbnails/" + type);
    }
}
