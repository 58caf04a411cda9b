// Stand-in for Ninject (not served by any registry here): a module is a set of bindings that
// a kernel loads. Only the members the Dialer calls: Load, Bind<T>().To<TImplementation>().
namespace Ninject.Modules
{
    public abstract class NinjectModule
    {
        internal readonly Dictionary<Type, Type> Bindings = new Dictionary<Type, Type>();

        public abstract void Load();

        public BindingTo<T> Bind<T>()
        {
            return new BindingTo<T>(Bindings);
        }
    }

    public class BindingTo<T>
    {
        private readonly Dictionary<Type, Type> _bindings;

        internal BindingTo(Dictionary<Type, Type> bindings)
        {
            _bindings = bindings;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            _bindings[typeof(T)] = typeof(TImplementation);
        }
    }
}
