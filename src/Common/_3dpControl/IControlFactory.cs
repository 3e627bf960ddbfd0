/*
 * Makes controls: Create needs no template, Mount attaches one to a given GameObject.
 */
namespace Common._3dpControl
{
    using UnityEngine;

    public interface IControlFactory
    {
        IControl Create();

        IControl Mount(GameObject controlTemplate);
    }
}
