// Stand-in for Catel (Catel.MVVM): binding and dependency property helpers.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Data;

namespace Catel.Windows.Data
{
    public static class BindingHelper
    {
        public static void ClearBinding(DependencyObject dependencyObject, DependencyProperty dependencyProperty)
        {
            Argument.IsNotNull(nameof(dependencyObject), dependencyObject);
            Argument.IsNotNull(nameof(dependencyProperty), dependencyProperty);
            BindingOperations.ClearBinding(dependencyObject, dependencyProperty);
        }
    }

    public class DependencyPropertyValueChangedEventArgs : EventArgs
    {
        public DependencyPropertyValueChangedEventArgs(string propertyName, DependencyProperty dependencyProperty, object newValue)
        {
            PropertyName = propertyName;
            DependencyProperty = dependencyProperty;
            NewValue = newValue;
        }

        public string PropertyName { get; }

        public DependencyProperty DependencyProperty { get; }

        public object NewValue { get; }
    }

    public static class DependencyPropertyChangedHelper
    {
        /// <summary>Calls the handler each time the named dependency property of the element changes.</summary>
        public static void SubscribeToDependencyProperty(this FrameworkElement frameworkElement, string propertyName,
            EventHandler<DependencyPropertyValueChangedEventArgs> eventHandler)
        {
            Argument.IsNotNull(nameof(frameworkElement), frameworkElement);
            Argument.IsNotNullOrWhitespace(nameof(propertyName), propertyName);
            Argument.IsNotNull(nameof(eventHandler), eventHandler);

            DependencyProperty dependencyProperty = null;
            for (var type = frameworkElement.GetType(); type != null && dependencyProperty == null; type = type.BaseType)
            {
                var field = type.GetField(propertyName + "Property", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                dependencyProperty = field?.GetValue(null) as DependencyProperty;
            }
            if (dependencyProperty == null)
                throw new InvalidOperationException($"'{frameworkElement.GetType().Name}' has no dependency property '{propertyName}'");

            var descriptor = DependencyPropertyDescriptor.FromProperty(dependencyProperty, frameworkElement.GetType());
            descriptor.AddValueChanged(frameworkElement, (s, e) =>
                eventHandler(frameworkElement, new DependencyPropertyValueChangedEventArgs(propertyName, dependencyProperty, frameworkElement.GetValue(dependencyProperty))));
        }
    }
}
