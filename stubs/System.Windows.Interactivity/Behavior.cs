// Stand-in for System.Windows.Interactivity (Blend SDK), which NuGet does not serve here.
// Only the members the code calls: a behavior attaches to one object, runs OnAttached, and runs OnDetaching when taken off.
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    public abstract class Behavior : Animatable
    {
        private readonly Type m_AssociatedType;
        private DependencyObject m_AssociatedObject;

        internal Behavior(Type AssociatedType)
        {
            m_AssociatedType = AssociatedType;
        }

        protected Type AssociatedType
        {
            get { return m_AssociatedType; }
        }

        protected DependencyObject AssociatedObject
        {
            get { return m_AssociatedObject; }
        }

        public void Attach(DependencyObject DependencyObject)
        {
            if (ReferenceEquals(DependencyObject, m_AssociatedObject))
            {
                return;
            }
            if (m_AssociatedObject != null)
            {
                throw new InvalidOperationException("The behavior is already attached to another object.");
            }
            if (DependencyObject != null && !m_AssociatedType.IsInstanceOfType(DependencyObject))
            {
                throw new InvalidOperationException(string.Format("{0} can only be attached to {1}.", GetType().Name, m_AssociatedType.Name));
            }
            m_AssociatedObject = DependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            if (m_AssociatedObject == null)
            {
                return;
            }
            OnDetaching();
            m_AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior()
            : base(typeof(T))
        {
        }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
