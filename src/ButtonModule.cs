/*
 * Declares a module named Button, not loaded on demand, that only logs when initialized.
 */
namespace ButtonControl
{
    using Tomato.Modularity;
    using UnityEngine;

    [Module(ModuleName = "Button", OnDemand = false)]
    class ButtonModule : IModule
    {
        public void Initialize(object parameter)
        {
            Debug.Log("Module <Button> Initialize");
        }
    }
}
