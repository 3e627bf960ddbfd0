/*
 * Module that ModuleManager creates and starts with the run's parameter.
 */
namespace Tomato.Modularity
{
    public interface IModule
    {
        void Initialize(object parameter);
    }
}
