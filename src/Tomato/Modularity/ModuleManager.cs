/*
 * Starts each type in the assembly whose ModuleAttribute has OnDemand false. It creates the type
 * through its parameterless constructor, casts it to IModule and calls Initialize with the given
 * parameter.
 */
namespace Tomato.Modularity
{
    using System;
    using System.Reflection;

    public static class ModuleManager
    {
        public static void Run(Assembly assembly, object parameter)
        {
            foreach (var type in assembly.GetTypes())
            {
                var module = type.GetCustomAttribute<ModuleAttribute>();
                if (module != null && !module.OnDemand)
                {
                    ((IModule)Activator.CreateInstance(type)).Initialize(parameter);
                }
            }
        }
    }
}
