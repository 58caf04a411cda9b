using Ninject.Modules;

namespace Common.DI
{
    /// <summary>
    /// Base of the program's dependency-injection modules: each module's Load declares its bindings.
    /// </summary>
    public abstract class ModuleBase : NinjectModule
    {
    }
}
