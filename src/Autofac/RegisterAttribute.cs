/*
 * Marks a type for DependencyInjection.Build, which registers it as ServiceType, keyed when Key is
 * not null.
 */
namespace Autofac
{
    using System;

    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(Type serviceType, object key = null)
        {
            ServiceType = serviceType;
            Key = key;
        }

        public Type ServiceType { get; }

        public object Key { get; }
    }
}
