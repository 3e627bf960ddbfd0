/*
 * Opts a control type in to Control.Initialize applying its DefaultValue properties.
 */
namespace UICommon.Serialize
{
    using System;

    public class DefaultValueClassAttribute : Attribute
    {
    }
}
