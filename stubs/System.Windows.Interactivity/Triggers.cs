// Stand-in for System.Windows.Interactivity (Blend SDK), which NuGet does not serve here.
// A trigger holds actions and, when it fires, invokes each of them with the event's parameter.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media.Animation;

namespace System.Windows.Interactivity
{
    public abstract class TriggerAction : Animatable
    {
        private readonly Type m_AssociatedType;
        private DependencyObject m_AssociatedObject;

        internal TriggerAction(Type AssociatedType)
        {
            m_AssociatedType = AssociatedType;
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
                throw new InvalidOperationException("The action is already attached to another object.");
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

        internal void CallInvoke(object Parameter)
        {
            Invoke(Parameter);
        }

        protected abstract void Invoke(object Parameter);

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

    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        protected TriggerAction()
            : base(typeof(T))
        {
        }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    public sealed class TriggerActionCollection : Collection<TriggerAction>
    {
        private DependencyObject m_AssociatedObject;

        internal void Attach(DependencyObject DependencyObject)
        {
            m_AssociatedObject = DependencyObject;
            foreach (TriggerAction action in this)
            {
                action.Attach(DependencyObject);
            }
        }

        internal void Detach()
        {
            foreach (TriggerAction action in this)
            {
                action.Detach();
            }
            m_AssociatedObject = null;
        }

        protected override void InsertItem(int Index, TriggerAction Item)
        {
            base.InsertItem(Index, Item);
            Item.Attach(m_AssociatedObject);
        }

        protected override void SetItem(int Index, TriggerAction Item)
        {
            this[Index].Detach();
            base.SetItem(Index, Item);
            Item.Attach(m_AssociatedObject);
        }

        protected override void RemoveItem(int Index)
        {
            this[Index].Detach();
            base.RemoveItem(Index);
        }

        protected override void ClearItems()
        {
            foreach (TriggerAction action in this)
            {
                action.Detach();
            }
            base.ClearItems();
        }
    }

    public abstract class TriggerBase : Animatable
    {
        private readonly TriggerActionCollection m_Actions = new TriggerActionCollection();
        private DependencyObject m_AssociatedObject;

        public TriggerActionCollection Actions
        {
            get { return m_Actions; }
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
            m_AssociatedObject = DependencyObject;
            m_Actions.Attach(DependencyObject);
            OnAttached();
        }

        public void Detach()
        {
            if (m_AssociatedObject == null)
            {
                return;
            }
            OnDetaching();
            m_Actions.Detach();
            m_AssociatedObject = null;
        }

        protected void InvokeActions(object Parameter)
        {
            foreach (TriggerAction action in m_Actions)
            {
                action.CallInvoke(Parameter);
            }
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
}
