// Stand-in for Catel (Catel.Core): the service locator (IoC container) with constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Catel.IoC
{
    public enum RegistrationType
    {
        /// <summary>One instance, created on the first resolve and kept.</summary>
        Singleton,
        /// <summary>A new instance on each resolve.</summary>
        Transient
    }

    public class TypeRegisteredEventArgs : EventArgs
    {
        public TypeRegisteredEventArgs(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public Type ServiceType { get; }
    }

    public class TypeNotRegisteredException : Exception
    {
        public TypeNotRegisteredException(string message)
            : base(message)
        {
        }
    }

    /// <summary>No constructor of the type could be filled from the given values and the registered services.</summary>
    public class TypeNotConstructableException : InvalidOperationException
    {
        public TypeNotConstructableException(Type type, string message)
            : base(message)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    public interface IServiceLocator
    {
        event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        bool IsTypeRegistered(Type serviceType, object tag = null);

        void RegisterInstance(Type serviceType, object instance, object tag = null);

        void RegisterType(Type serviceType, Type serviceImplementationType, object tag = null,
            RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true);

        object ResolveType(Type serviceType, object tag = null);

        void RemoveType(Type serviceType, object tag = null);
    }

    public interface ITypeFactory
    {
        object CreateInstance(Type typeToConstruct);

        /// <summary>Builds the type with the given leading parameters; the remaining ones come from the service locator.</summary>
        object CreateInstanceWithParametersAndAutoCompletion(Type typeToConstruct, params object[] parameters);
    }

    public interface IDependencyResolver
    {
        object Resolve(Type type, object tag = null);
    }

    public static class DependencyResolverExtensions
    {
        public static T Resolve<T>(this IDependencyResolver dependencyResolver, object tag = null)
        {
            return (T)dependencyResolver.Resolve(typeof(T), tag);
        }

    }

    public class ServiceLocator : IServiceLocator, IDependencyResolver
    {
        private static readonly object s_DefaultLock = new object();
        private static ServiceLocator s_Default;

        private readonly object m_Lock = new object();
        private readonly Dictionary<Key, Registration> m_Registrations = new Dictionary<Key, Registration>();
        private readonly TypeFactory m_TypeFactory;

        public ServiceLocator()
        {
            m_TypeFactory = new TypeFactory(this);
            RegisterInstance(typeof(IServiceLocator), this);
            RegisterInstance(typeof(IDependencyResolver), this);
            RegisterInstance(typeof(ITypeFactory), m_TypeFactory);
            RegisterType(typeof(Catel.Messaging.IMessageMediator), typeof(Catel.Messaging.MessageMediator));
        }

        /// <summary>
        /// The locator of the process. On creation it also takes the default services of the
        /// Catel.MVVM assembly, when that assembly is present.
        /// </summary>
        public static IServiceLocator Default
        {
            get
            {
                lock (s_DefaultLock)
                {
                    if (s_Default == null)
                    {
                        s_Default = new ServiceLocator();
                        var initializer = Type.GetType("Catel.MVVM.ServiceRegistration, Catel.MVVM", false);
                        initializer?.GetMethod("RegisterDefaults", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, new object[] { s_Default });
                    }
                    return s_Default;
                }
            }
        }

        public event EventHandler<TypeRegisteredEventArgs> TypeRegistered;

        public bool IsTypeRegistered(Type serviceType, object tag = null)
        {
            lock (m_Lock)
                return m_Registrations.ContainsKey(new Key(serviceType, tag));
        }

        public void RegisterInstance(Type serviceType, object instance, object tag = null)
        {
            Argument.IsNotNull(nameof(serviceType), serviceType);
            Argument.IsNotNull(nameof(instance), instance);
            lock (m_Lock)
                m_Registrations[new Key(serviceType, tag)] = new Registration(instance.GetType(), RegistrationType.Singleton) { Instance = instance };
            TypeRegistered?.Invoke(this, new TypeRegisteredEventArgs(serviceType));
        }

        public void RegisterType(Type serviceType, Type serviceImplementationType, object tag = null,
            RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
        {
            Argument.IsNotNull(nameof(serviceType), serviceType);
            Argument.IsNotNull(nameof(serviceImplementationType), serviceImplementationType);
            var key = new Key(serviceType, tag);
            lock (m_Lock)
            {
                if (!registerIfAlreadyRegistered && m_Registrations.ContainsKey(key))
                    return;
                m_Registrations[key] = new Registration(serviceImplementationType, registrationType);
            }
            TypeRegistered?.Invoke(this, new TypeRegisteredEventArgs(serviceType));
        }

        public object ResolveType(Type serviceType, object tag = null)
        {
            Argument.IsNotNull(nameof(serviceType), serviceType);
            Registration registration;
            lock (m_Lock)
            {
                if (!m_Registrations.TryGetValue(new Key(serviceType, tag), out registration))
                {
                    // A concrete class that nobody registered is built on the spot (not kept).
                    if (tag == null && !serviceType.IsAbstract && !serviceType.IsInterface && !serviceType.IsValueType && serviceType != typeof(string))
                        return m_TypeFactory.CreateInstance(serviceType);
                    throw new TypeNotRegisteredException($"The type '{serviceType.FullName}' is not registered");
                }
                if (registration.Instance != null)
                    return registration.Instance;
            }

            object instance = m_TypeFactory.CreateInstance(registration.ImplementationType);
            if (registration.RegistrationType == RegistrationType.Singleton)
            {
                lock (m_Lock)
                {
                    if (registration.Instance == null)
                        registration.Instance = instance;
                    instance = registration.Instance;
                }
            }
            return instance;
        }

        public void RemoveType(Type serviceType, object tag = null)
        {
            lock (m_Lock)
                m_Registrations.Remove(new Key(serviceType, tag));
        }

        object IDependencyResolver.Resolve(Type type, object tag)
        {
            return ResolveType(type, tag);
        }

        private struct Key : IEquatable<Key>
        {
            private readonly Type m_Type;
            private readonly object m_Tag;

            public Key(Type type, object tag)
            {
                m_Type = type;
                m_Tag = tag;
            }

            public bool Equals(Key other)
            {
                return m_Type == other.m_Type && Equals(m_Tag, other.m_Tag);
            }

            public override bool Equals(object obj)
            {
                return obj is Key other && Equals(other);
            }

            public override int GetHashCode()
            {
                return m_Type.GetHashCode() ^ (m_Tag?.GetHashCode() ?? 0);
            }
        }

        private sealed class Registration
        {
            public Registration(Type implementationType, RegistrationType registrationType)
            {
                ImplementationType = implementationType;
                RegistrationType = registrationType;
            }

            public Type ImplementationType { get; }

            public RegistrationType RegistrationType { get; }

            public object Instance { get; set; }
        }
    }

    /// <summary>Builds objects, filling constructor parameters from the service locator.</summary>
    public class TypeFactory : ITypeFactory
    {
        private readonly IServiceLocator m_ServiceLocator;

        public TypeFactory(IServiceLocator serviceLocator)
        {
            Argument.IsNotNull(nameof(serviceLocator), serviceLocator);
            m_ServiceLocator = serviceLocator;
        }

        public object CreateInstance(Type typeToConstruct)
        {
            return CreateInstanceWithParametersAndAutoCompletion(typeToConstruct);
        }

        /// <summary>
        /// Tries the public constructors, those with the most parameters first, and takes the first
        /// whose leading parameters accept the given values and whose other parameters are all
        /// registered services.
        /// </summary>
        public object CreateInstanceWithParametersAndAutoCompletion(Type typeToConstruct, params object[] parameters)
        {
            Argument.IsNotNull(nameof(typeToConstruct), typeToConstruct);
            parameters = parameters ?? new object[0];

            foreach (var constructor in typeToConstruct.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var constructorParameters = constructor.GetParameters();
                if (constructorParameters.Length < parameters.Length)
                    continue;

                var values = new object[constructorParameters.Length];
                bool usable = true;
                for (int i = 0; i < constructorParameters.Length && usable; i++)
                {
                    var parameterType = constructorParameters[i].ParameterType;
                    if (i < parameters.Length)
                    {
                        var value = parameters[i];
                        usable = value == null ? !parameterType.IsValueType : parameterType.IsInstanceOfType(value);
                        values[i] = value;
                    }
                    else if (m_ServiceLocator.IsTypeRegistered(parameterType))
                    {
                        values[i] = m_ServiceLocator.ResolveType(parameterType);
                    }
                    else if (constructorParameters[i].IsOptional)
                    {
                        values[i] = constructorParameters[i].DefaultValue is DBNull ? null : constructorParameters[i].DefaultValue;
                    }
                    else
                    {
                        usable = false;
                    }
                }

                if (!usable)
                    continue;
                try
                {
                    return constructor.Invoke(values);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }
            }

            throw new TypeNotConstructableException(typeToConstruct, $"No constructor of '{typeToConstruct.FullName}' can be filled from the given parameters and the registered services");
        }
    }

    public static class ServiceLocatorExtensions
    {
        public static T ResolveType<T>(this IServiceLocator serviceLocator, object tag = null)
        {
            return (T)serviceLocator.ResolveType(typeof(T), tag);
        }

        /// <summary>The registered service, or null when it is not registered.</summary>
        public static T TryResolveType<T>(this IServiceLocator serviceLocator, object tag = null)
        {
            return (T)TryResolveType(serviceLocator, typeof(T), tag);
        }

        public static object TryResolveType(this IServiceLocator serviceLocator, Type serviceType, object tag = null)
        {
            return serviceLocator.IsTypeRegistered(serviceType, tag) ? serviceLocator.ResolveType(serviceType, tag) : null;
        }

        public static void RegisterInstance<T>(this IServiceLocator serviceLocator, T instance, object tag = null)
        {
            serviceLocator.RegisterInstance(typeof(T), instance, tag);
        }

        public static void RegisterType<TService, TServiceImplementation>(this IServiceLocator serviceLocator,
            RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
            where TServiceImplementation : TService
        {
            serviceLocator.RegisterType(typeof(TService), typeof(TServiceImplementation), null, registrationType, registerIfAlreadyRegistered);
        }

        public static void RemoveType<T>(this IServiceLocator serviceLocator, object tag = null)
        {
            serviceLocator.RemoveType(typeof(T), tag);
        }
    }
}
