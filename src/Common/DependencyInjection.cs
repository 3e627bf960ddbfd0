/*
 * Builds the one shared Autofac container by scanning the given assemblies for RegisterAttribute.
 * Each marked type is registered as a single instance, so repeated resolves return the same
 * object. Container stays null until Build runs, and a later Build replaces it.
 */
namespace Common
{
    using Autofac;
    using Autofac.Core;
    using System.Linq;
    using System.Reflection;

    public static class DependencyInjection
    {
        public static IContainer Container { get; private set; }

        public static void Build(params Assembly[] assemblies)
        {
            var builder = new ContainerBuilder();
            foreach (var type in assemblies.SelectMany(assembly => assembly.GetTypes()))
            {
                var register = type.GetCustomAttribute<RegisterAttribute>();
                if (register != null)
                {
                    // With a null key the service is plain typed and is resolved with Resolve; any
                    // other key needs ResolveKeyed with that same key.
                    var service = register.Key == null ? new TypedService(register.ServiceType) : (Service)new KeyedService(register.Key, register.ServiceType);
                    builder.RegisterType(type).As(service).SingleInstance();
                }
            }
            Container = builder.Build();
        }
    }
}
