/*
 * Lets a control hand back its child control for a named member during JSON reading, or null.
 */
namespace UICommon._3dpControl.Serialization
{
    using Common._3dpControl;
    using Newtonsoft.Json.Linq;
    using System;

    public interface INestedControlDeserialize
    {
        IControl OnNestedControlDeserialize(Type memberType, string memberName, JObject jObject);
    }
}
