// Stand-in for Catel (Catel.MVVM): which view model a view gets, and how it is built.
using System;
using System.Collections.Generic;
using Catel.IoC;

namespace Catel.MVVM
{
    public interface IViewModelFactory
    {
        IViewModel CreateViewModel(Type viewModelType, object dataContext);
    }

    /// <summary>
    /// Builds view models: with the data context as first constructor argument where a
    /// constructor takes it, else from the services alone; a data context that already is a
    /// view model of the type is used as it is.
    /// </summary>
    public class ViewModelFactory : IViewModelFactory
    {
        private readonly ITypeFactory m_TypeFactory;

        public ViewModelFactory(ITypeFactory typeFactory)
        {
            Argument.IsNotNull(nameof(typeFactory), typeFactory);
            m_TypeFactory = typeFactory;
        }

        public virtual IViewModel CreateViewModel(Type viewModelType, object dataContext)
        {
            Argument.IsNotNull(nameof(viewModelType), viewModelType);

            if (dataContext != null && viewModelType.IsInstanceOfType(dataContext))
                return (IViewModel)dataContext;

            if (dataContext != null)
            {
                try
                {
                    return (IViewModel)m_TypeFactory.CreateInstanceWithParametersAndAutoCompletion(viewModelType, dataContext);
                }
                catch (TypeNotConstructableException)
                {
                    // No constructor takes the data context: build it from the services alone.
                }
            }
            return (IViewModel)m_TypeFactory.CreateInstance(viewModelType);
        }
    }

    public interface IViewModelLocator
    {
        void Register(Type viewType, Type viewModelType);

        /// <summary>The view model type registered for the view type (or for one of its bases), or null.</summary>
        Type ResolveViewModel(Type viewType);
    }

    public class ViewModelLocator : IViewModelLocator
    {
        private readonly Dictionary<Type, Type> m_ViewModelsByView = new Dictionary<Type, Type>();

        public void Register(Type viewType, Type viewModelType)
        {
            Argument.IsNotNull(nameof(viewType), viewType);
            Argument.IsNotNull(nameof(viewModelType), viewModelType);
            lock (m_ViewModelsByView)
                m_ViewModelsByView[viewType] = viewModelType;
        }

        public Type ResolveViewModel(Type viewType)
        {
            Argument.IsNotNull(nameof(viewType), viewType);
            lock (m_ViewModelsByView)
            {
                for (var current = viewType; current != null; current = current.BaseType)
                {
                    Type viewModelType;
                    if (m_ViewModelsByView.TryGetValue(current, out viewModelType))
                        return viewModelType;
                }
            }
            return null;
        }
    }

    /// <summary>Registers the default services of this assembly; ServiceLocator.Default calls it when it is created.</summary>
    public static class ServiceRegistration
    {
        public static void RegisterDefaults(IServiceLocator serviceLocator)
        {
            serviceLocator.RegisterType(typeof(IViewModelLocator), typeof(ViewModelLocator), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IViewModelFactory), typeof(ViewModelFactory), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(Catel.Services.IOpenFileService), typeof(Catel.Services.OpenFileService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(Catel.Services.IMessageService), typeof(Catel.Services.MessageService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(Catel.Services.ISaveFileService), typeof(Catel.Services.SaveFileService), null, RegistrationType.Singleton, false);
        }
    }
}
