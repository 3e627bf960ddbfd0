/*
 * Adds a control component to an object and then runs its Initialize, so defaults apply.
 */
namespace UICommon._3dpControl
{
    using Common._3dpControl;
    using UnityEngine;

    public static class GameObjectExtensions
    {
        public static T AddComponentAndInitialize<T>(this GameObject gameObject) where T : Control, new()
        {
            // Awake, and so OnAwake, runs inside AddComponent, before Initialize.
            var control = gameObject.AddComponent<T>();
            control.Initialize();
            return control;
        }
    }
}
