// Stand-in for Catel (Catel.MVVM): what the user control and the data window share: finding
// the view model type of a view, building the view model, and mapping [ViewToViewModel]
// properties of the view onto it.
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
            catch (TypeNotConstructableException)
            {
                return null;
            }
        }
    }

    /// <summary>Keeps the [ViewToViewModel] dependency properties of a view and its view model in step.</summary>
    internal sealed class ViewToViewModelMappings
    {
        private static readonly Dictionary<Type, List<Mapping>> s_Cache = new Dictionary<Type, List<Mapping>>();

        private readonly FrameworkElement m_View;
        private readonly List<Mapping> m_Mappings;
        private readonly List<Tuple<DependencyPropertyDescriptor, EventHandler>> m_Subscriptions = new List<Tuple<DependencyPropertyDescriptor, EventHandler>>();
        private IViewModel m_ViewModel;

        public ViewToViewModelMappings(FrameworkElement view)
        {
            m_View = view;
            m_Mappings = GetMappings(view.GetType());
            foreach (var mapping in m_Mappings)
            {
                var descriptor = DependencyPropertyDescriptor.FromProperty(mapping.Property, view.GetType());
                if (descriptor == null)
                    continue;
                EventHandler handler = (s, e) => OnViewPropertyChanged(mapping);
                descriptor.AddValueChanged(view, handler);
                m_Subscriptions.Add(Tuple.Create(descriptor, handler));
            }
        }

        public void Attach(IViewModel viewModel)
        {
            if (m_ViewModel != null)
                m_ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            m_ViewModel = viewModel;
            if (m_ViewModel == null)
                return;
            m_ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            foreach (var mapping in m_Mappings)
            {
                if (mapping.MappingType == ViewToViewModelMappingType.ViewModelToView || mapping.MappingType == ViewToViewModelMappingType.TwoWayViewModelWins)
                    WriteToView(mapping);
                else if (mapping.MappingType != ViewToViewModelMappingType.TwoWayDoNothing)
                    WriteToViewModel(mapping);
            }
        }

        private void OnViewPropertyChanged(Mapping mapping)
        {
            if (m_ViewModel != null && mapping.MappingType != ViewToViewModelMappingType.ViewModelToView)
                WriteToViewModel(mapping);
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var mapping in m_Mappings.Where(m => m.ViewModelPropertyName == e.PropertyName))
            {
                if (mapping.MappingType != ViewToViewModelMappingType.ViewToViewModel)
                    WriteToView(mapping);
            }
        }

        private void WriteToViewModel(Mapping mapping)
        {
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

        private void WriteToView(Mapping mapping)
        {
            var property = m_ViewModel.GetType().GetProperty(mapping.ViewModelPropertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null || !property.CanRead)
                return;
            object value = property.GetValue(m_ViewModel, null);
            if (!Equals(m_View.GetValue(mapping.Property), value))
                m_View.SetCurrentValue(mapping.Property, value);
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
                        string.IsNullOrEmpty(attribute.ViewModelPropertyName) ? property.Name : attribute.ViewModelPropertyName,
                        attribute.MappingType));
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
            public Mapping(DependencyProperty property, string viewModelPropertyName, ViewToViewModelMappingType mappingType)
            {
                Property = property;
                ViewModelPropertyName = viewModelPropertyName;
                MappingType = mappingType;
            }

            public DependencyProperty Property { get; }

            public string ViewModelPropertyName { get; }

            public ViewToViewModelMappingType MappingType { get; }
        }
    }
}
