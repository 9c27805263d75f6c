using System;
using Autofac;

namespace AlbeNia.Core.IOC
{
    /// <summary>
    /// An Autofac container that takes registrations after it is built: each one opens a child
    /// scope holding it, and resolving goes through the newest scope.
    /// </summary>
    public class AutofacContainer : IDependencyContainer, IResolver
    {
        private ILifetimeScope _scope;

        public AutofacContainer(IContainer container)
        {
            _scope = container;
        }

        public void Register<T>(T instance) where T : class
        {
            _scope = _scope.BeginLifetimeScope(builder => builder.RegisterInstance(instance).As<T>().ExternallyOwned());
        }

        public void RegisterSingle<TInterface, TImplementation>() where TImplementation : class, TInterface
        {
            _scope = _scope.BeginLifetimeScope(builder => builder.RegisterType<TImplementation>().As<TInterface>().SingleInstance());
        }

        public IResolver GetResolver()
        {
            return this;
        }

        public object Resolve(Type type)
        {
            object instance;
            return _scope.TryResolve(type, out instance) ? instance : null;
        }
    }
}
