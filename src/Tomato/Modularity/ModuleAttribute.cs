/*
 * Marks a module; ModuleManager.Run skips those with OnDemand set.
 */
namespace Tomato.Modularity
{
    using System;

    public class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }

        public bool OnDemand { get; set; }
    }
}
