// Stands in for Ninject (https://www.ninject.org), which is not served here: only the members that the
// PRO Landscape service locators call (StandardKernel, IKernel, Bind<T>().To<U>(), Get<T>(...),
// ConstructorArgument). It resolves for real: transient instances, constructor injection of bound or
// concrete types, ConstructorArgument matched by parameter name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject.Parameters;
using Ninject.Planning.Bindings;
using Ninject.Syntax;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        IBindingToSyntax<T> Bind<T>();

        T Get<T>(params IParameter[] parameters);
    }

    /// <summary>
    /// Thrown when a service can't be built: no binding, or no constructor whose parameters can all be had.
    /// </summary>
    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message) { }
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Type> bindings = new Dictionary<Type, Type>();
        private bool disposed;

        public IBindingToSyntax<T> Bind<T>()
        {
            return new BindingBuilder<T>(this);
        }

        internal void AddBinding(Type service, Type implementation)
        {
            // As in Ninject, a second binding of one service makes it ambiguous.
            if (bindings.ContainsKey(service))
            {
                bindings[service] = null;
            }
            else
            {
                bindings.Add(service, implementation);
            }
        }

        public T Get<T>(params IParameter[] parameters)
        {
            if (disposed)
            {
                throw new ObjectDisposedException(nameof(StandardKernel));
            }
            return (T)Resolve(typeof(T), parameters ?? new IParameter[0], new Stack<Type>());
        }

        private object Resolve(Type service, IParameter[] parameters, Stack<Type> building)
        {
            Type implementation = Implementation(service);
            if (implementation == null)
            {
                throw new ActivationException($"Error activating {service.Name}: no matching bindings are available, and the type is not self-bindable.");
            }
            if (building.Contains(implementation))
            {
                throw new ActivationException($"Error activating {service.Name}: a cyclical dependency was detected.");
            }

            // Scored as Ninject does: a constructor whose parameters all have an argument, a binding or a
            // default value beats one that needs implicit self-binding; then the one with more parameters wins.
            var candidates = implementation.GetConstructors()
                .Where(c => c.GetParameters().All(p => CanServe(p, parameters, building)))
                .OrderByDescending(c => c.GetParameters().All(p => IsExplicit(p, parameters)))
                .ThenByDescending(c => c.GetParameters().Length)
                .ToList();
            if (candidates.Count == 0)
            {
                throw new ActivationException($"Error activating {service.Name}: no constructor of {implementation.Name} can be satisfied.");
            }

            building.Push(implementation);
            try
            {
                ConstructorInfo constructor = candidates[0];
                object[] arguments = constructor.GetParameters()
                    .Select(p => parameters.OfType<ConstructorArgument>().FirstOrDefault(a => a.Name == p.Name) is ConstructorArgument argument
                        ? argument.Value
                        : p.HasDefaultValue && Implementation(p.ParameterType) == null ? p.DefaultValue : Resolve(p.ParameterType, new IParameter[0], building))
                    .ToArray();
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException error)
            {
                throw new ActivationException($"Error activating {service.Name}: {error.InnerException?.Message}");
            }
            finally
            {
                building.Pop();
            }
        }

        /// <summary>
        /// The bound type of a service; an unbound concrete class binds to itself (Ninject's implicit self-binding).
        /// </summary>
        private Type Implementation(Type service)
        {
            if (bindings.TryGetValue(service, out Type implementation))
            {
                return implementation;
            }
            bool selfBindable = service.IsClass && !service.IsAbstract && !service.IsArray && service != typeof(string) && !service.ContainsGenericParameters;
            return selfBindable ? service : null;
        }

        private bool IsExplicit(ParameterInfo parameter, IParameter[] parameters)
        {
            return parameters.OfType<ConstructorArgument>().Any(a => a.Name == parameter.Name) || parameter.HasDefaultValue || bindings.ContainsKey(parameter.ParameterType);
        }

        private bool CanServe(ParameterInfo parameter, IParameter[] parameters, Stack<Type> building)
        {
            if (parameters.OfType<ConstructorArgument>().Any(a => a.Name == parameter.Name) || parameter.HasDefaultValue)
            {
                return true;
            }
            Type implementation = Implementation(parameter.ParameterType);
            return implementation != null && !building.Contains(implementation)
                && (bindings.ContainsKey(parameter.ParameterType) || implementation.GetConstructors().Any(c => c.GetParameters().Length == 0));
        }

        public void Dispose()
        {
            disposed = true;
        }
    }
}

namespace Ninject.Syntax
{
    public interface IBindingToSyntax<T>
    {
        void To<TImplementation>() where TImplementation : T;
    }
}

namespace Ninject.Planning.Bindings
{
    using Ninject.Syntax;

    public class BindingBuilder<T> : IBindingToSyntax<T>
    {
        private readonly StandardKernel kernel;

        internal BindingBuilder(StandardKernel kernel)
        {
            this.kernel = kernel;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            kernel.AddBinding(typeof(T), typeof(TImplementation));
        }
    }
}

namespace Ninject.Parameters
{
    public interface IParameter
    {
        string Name { get; }
    }

    /// <summary>
    /// A value for the constructor parameter of the same name.
    /// </summary>
    public class ConstructorArgument : IParameter
    {
        public ConstructorArgument(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }
}
