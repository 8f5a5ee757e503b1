// Stand-in for Catel (Catel.MVVM): bases for behaviors and trigger actions.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Catel.Windows.Interactivity
{
    /// <summary>
    /// A behavior that follows the loading of the element it is attached to: Initialize runs on
    /// attach and Uninitialize on detach; OnAssociatedObjectLoaded and OnAssociatedObjectUnloaded
    /// run with the element's Loaded and Unloaded (at once when it is loaded already).
    /// </summary>
    public abstract class BehaviorBase<T> : Behavior<T> where T : FrameworkElement
    {
        private bool m_IsLoaded;

        protected bool IsInDesignMode => DesignerProperties.GetIsInDesignMode(this);

        protected override void OnAttached()
        {
            base.OnAttached();
            if (IsInDesignMode)
                return;

            AssociatedObject.Loaded += OnAssociatedObjectLoadedInternal;
            AssociatedObject.Unloaded += OnAssociatedObjectUnloadedInternal;
            Initialize();
            if (AssociatedObject.IsLoaded)
                OnAssociatedObjectLoadedInternal(AssociatedObject, null);
        }

        protected override void OnDetaching()
        {
            if (!IsInDesignMode)
            {
                AssociatedObject.Loaded -= OnAssociatedObjectLoadedInternal;
                AssociatedObject.Unloaded -= OnAssociatedObjectUnloadedInternal;
                if (m_IsLoaded)
                    OnAssociatedObjectUnloadedInternal(AssociatedObject, null);
                Uninitialize();
            }
            base.OnDetaching();
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void Uninitialize()
        {
        }

        protected virtual void OnAssociatedObjectLoaded()
        {
        }

        protected virtual void OnAssociatedObjectUnloaded()
        {
        }

        private void OnAssociatedObjectLoadedInternal(object sender, RoutedEventArgs e)
        {
            if (m_IsLoaded)
                return;
            m_IsLoaded = true;
            OnAssociatedObjectLoaded();
        }

        private void OnAssociatedObjectUnloadedInternal(object sender, RoutedEventArgs e)
        {
            if (!m_IsLoaded)
                return;
            m_IsLoaded = false;
            OnAssociatedObjectUnloaded();
        }
    }

    /// <summary>A behavior that pushes the binding of one dependency property of the element to its source.</summary>
    public abstract class UpdateBindingBehaviorBase<T> : BehaviorBase<T> where T : FrameworkElement
    {
        private readonly string m_DependencyPropertyName;
        private DependencyProperty m_DependencyProperty;

        protected UpdateBindingBehaviorBase(string dependencyPropertyName)
        {
            Argument.IsNotNullOrWhitespace(nameof(dependencyPropertyName), dependencyPropertyName);
            m_DependencyPropertyName = dependencyPropertyName;
        }

        /// <summary>The dependency property named in the constructor, looked up on the element's type.</summary>
        protected DependencyProperty DependencyProperty
        {
            get
            {
                if (m_DependencyProperty == null && AssociatedObject != null)
                {
                    for (var type = AssociatedObject.GetType(); type != null && m_DependencyProperty == null; type = type.BaseType)
                    {
                        var propertyField = type.GetField(m_DependencyPropertyName + "Property", BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);
                        m_DependencyProperty = propertyField?.GetValue(null) as DependencyProperty;
                    }
                }
                return m_DependencyProperty;
            }
        }

        protected void UpdateBinding()
        {
            var property = DependencyProperty;
            if (property == null)
                return;
            AssociatedObject.GetBindingExpression(property)?.UpdateSource();
        }
    }

    /// <summary>A trigger action that executes a bound command.</summary>
    public abstract class CommandTriggerActionBase<T> : TriggerAction<T> where T : FrameworkElement
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command", typeof(ICommand), typeof(CommandTriggerActionBase<T>), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
            "CommandParameter", typeof(object), typeof(CommandTriggerActionBase<T>), new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>Executes the command with the given parameter when it can execute.</summary>
        protected void ExecuteCommand(object parameter)
        {
            var command = Command;
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        protected void ExecuteCommand()
        {
            ExecuteCommand(CommandParameter);
        }
    }
}
