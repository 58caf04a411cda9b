// Stand-in for Ninject (not served by any registry here): the kernel loads modules and
// resolves a service to a new instance of its bound type (transient scope), filling the
// constructor with the most parameters it can resolve in turn.
using System.Reflection;
using Ninject.Modules;

namespace Ninject
{
    public class StandardKernel
    {
        private readonly Dictionary<Type, Type> _bindings = new Dictionary<Type, Type>();

        public StandardKernel(params NinjectModule[] modules)
        {
            foreach (NinjectModule module in modules)
            {
                module.Load();
                foreach (var binding in module.Bindings)
                    _bindings[binding.Key] = binding.Value;
            }
        }

        public T Get<T>()
        {
            return (T)Resolve(typeof(T));
        }

        private object Resolve(Type service)
        {
            Type target = _bindings.TryGetValue(service, out Type bound) ? bound : service;
            if (target.IsInterface || target.IsAbstract)
                throw new InvalidOperationException("No binding for " + service.FullName);
            foreach (ConstructorInfo ctor in target.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                if (parameters.All(p => _bindings.ContainsKey(p.ParameterType) || IsSelfBindable(p.ParameterType)))
                    return ctor.Invoke(parameters.Select(p => Resolve(p.ParameterType)).ToArray());
            }
            throw new InvalidOperationException("No usable constructor on " + target.FullName);
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && type != typeof(string);
        }
    }
}
