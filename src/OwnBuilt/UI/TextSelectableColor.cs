/*
 * Component that only stores a text's state colours and applies none of them itself.
 */
namespace OwnBuilt.UI
{
    using UnityEngine;

    public class TextSelectableColor : MonoBehaviour
    {
        public ColorBlock ColorBlock { get; set; }
    }
}
