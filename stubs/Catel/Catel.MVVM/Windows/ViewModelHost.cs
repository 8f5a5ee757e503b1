// Stand-in for Catel (Catel.MVVM): what the user control and the data window share: finding
// the view model type of a view, building the view model, and writing [ViewToViewModel]
// properties of the view into it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace Catel.Windows
{
    internal static class ViewModelHost
    {
        private static readonly Catel.Logging.Log s_Log = Catel.Logging.LogManager.GetLogger(typeof(ViewModelHost));

        /// <summary>The registered view model type of the view, or null when it has none.</summary>
        public static Type ResolveViewModelType(Type viewType)
        {
            var locator = ServiceLocator.Default.TryResolveType<IViewModelLocator>();
            return locator?.ResolveViewModel(viewType);
        }

        /// <summary>Builds the view model; null when its constructor cannot be filled (for example, no model yet).</summary>
        public static IViewModel CreateViewModel(Type viewModelType, object dataContext)
        {
            var factory = ServiceLocator.Default.ResolveType<IViewModelFactory>();
            try
            {
                return factory.CreateViewModel(viewModelType, dataContext);
            }
            catch (TypeNotConstructableException ex)
            {
                s_Log.Warning("No view model '{0}' for data context '{1}': {2}", viewModelType.Name, dataContext?.GetType().Name ?? "null", ex.Message);
                return null;
            }
        }
    }

    /// <summary>Writes the [ViewToViewModel] dependency properties of a view into its view model.</summary>
    internal sealed class ViewToViewModelMappings
    {
        private static readonly Dictionary<Type, List<Mapping>> s_Cache = new Dictionary<Type, List<Mapping>>();

        private readonly FrameworkElement m_View;
        private readonly List<Mapping> m_Mappings;
        private IViewModel m_ViewModel;

        public ViewToViewModelMappings(FrameworkElement view)
        {
            m_View = view;
            m_Mappings = GetMappings(view.GetType());
            foreach (var mapping in m_Mappings)
            {
                var descriptor = DependencyPropertyDescriptor.FromProperty(mapping.Property, view.GetType());
                descriptor?.AddValueChanged(view, (s, e) => WriteToViewModel(mapping));
            }
        }

        public void Attach(IViewModel viewModel)
        {
            m_ViewModel = viewModel;
            foreach (var mapping in m_Mappings)
                WriteToViewModel(mapping);
        }

        private void WriteToViewModel(Mapping mapping)
        {
            if (m_ViewModel == null)
                return;
            object value = m_View.GetValue(mapping.Property);
            var property = m_ViewModel.GetType().GetProperty(mapping.ViewModelPropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property != null && property.CanWrite)
            {
                if (!Equals(property.GetValue(m_ViewModel, null), value))
                    property.SetValue(m_ViewModel, value, null);
            }
            else if (m_ViewModel is IModelEditor editor)
            {
                if (!Equals(editor.GetValue(mapping.ViewModelPropertyName), value))
                    editor.SetValue(mapping.ViewModelPropertyName, value);
            }
        }

        private static List<Mapping> GetMappings(Type viewType)
        {
            lock (s_Cache)
            {
                List<Mapping> mappings;
                if (s_Cache.TryGetValue(viewType, out mappings))
                    return mappings;

                mappings = new List<Mapping>();
                foreach (var property in viewType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    var attribute = property.GetCustomAttribute<ViewToViewModelAttribute>(true);
                    if (attribute == null)
                        continue;
                    var dependencyProperty = FindDependencyProperty(viewType, property.Name);
                    if (dependencyProperty == null)
                        throw new InvalidOperationException($"[ViewToViewModel] on '{viewType.Name}.{property.Name}' needs a dependency property '{property.Name}Property'");
                    mappings.Add(new Mapping(dependencyProperty,
                        string.IsNullOrEmpty(attribute.ViewModelPropertyName) ? property.Name : attribute.ViewModelPropertyName));
                }
                s_Cache[viewType] = mappings;
                return mappings;
            }
        }

        private static DependencyProperty FindDependencyProperty(Type viewType, string propertyName)
        {
            for (var current = viewType; current != null; current = current.BaseType)
            {
                var field = current.GetField(propertyName + "Property", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null && field.GetValue(null) is DependencyProperty dependencyProperty)
                    return dependencyProperty;
            }
            return null;
        }

        private sealed class Mapping
        {
            public Mapping(DependencyProperty property, string viewModelPropertyName)
            {
                Property = property;
                ViewModelPropertyName = viewModelPropertyName;
            }

            public DependencyProperty Property { get; }

            public string ViewModelPropertyName { get; }
        }
    }
}
