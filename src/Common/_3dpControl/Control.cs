/*
 * Base for all controls as Unity components. Awake forwards to the OnAwake hook. Initialize resets
 * a control to its defaults: if its type carries DefaultValueClass, each public property with a
 * DefaultValue attribute gets that value. A reused control therefore starts fresh.
 */
namespace Common._3dpControl
{
    using System.ComponentModel;
    using System.Reflection;
    using UICommon.Serialize;
    using UnityEngine;

    public abstract class Control : MonoBehaviour, IControl
    {
        protected void Awake() => OnAwake();

        protected virtual void OnAwake()
        {
        }

        public void Initialize()
        {
            if (GetType().GetCustomAttribute<DefaultValueClassAttribute>() == null)
            {
                return;
            }
            foreach (var property in GetType().GetProperties())
            {
                var defaultValue = property.GetCustomAttribute<DefaultValueAttribute>();
                if (defaultValue != null)
                {
                    // SetValue throws if the property has no setter or the default's type doesn't
                    // fit it.
                    property.SetValue(this, defaultValue.Value);
                }
            }
        }
    }
}
