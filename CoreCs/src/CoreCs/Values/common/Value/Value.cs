/*
 * Builds the chain of observable value holders used by the model. EditableValue stores a T and
 * raises PropertyChanged("Value") and then ValueChanged, but only when the new value differs by
 * EqualityComparer<T>.Default; equality between holders goes to ValueComparer. UpdatableValue adds
 * UpdateValue, which turns a setter parameter into T through CovertSetterParamenter.
 * ValidatableValue extends that with edit, view and edited flags plus a validation result list,
 * all refreshed together with the value in one call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using LibCommonCs.Observable;
using CoreCs.Comparers;
using LibCoreCli;
using CoreCli;

namespace CoreCs.Values.common.Value
{
    [DebuggerDisplay( "Value = {Value}" )]
    public class EditableValue<T> : ObservableObject, IValue<T>, IEquatable<EditableValue<T>>, IEquatable<IValue<T>>
    {
        public EditableValue()
        {
        }

        public EditableValue( T Val )
            : this()
        {
            Value = Val;
        }

        /// <summary>
        /// PropertyChanged is raised before ValueChanged, so property-binding listeners run first;
        /// setting an equal value raises neither.
        /// </summary>
        public virtual T Value
        {
            get { return m_Value; }
            set
            {
                if ( Comparer.Equals( m_Value, value ) )
                {
                    return;
                }
                m_Value = value;

                RaisePropertyChanged( "Value" );

                OnValueChanged();
            }
        }

        /// <summary>
        /// Explicit accessors over a private delegate field let OnValueChanged copy the field to a
        /// local, so the null check and the call use the same delegate.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { m_ValueChanged += value; }
            remove { m_ValueChanged -= value; }
        }

        /// <summary>
        /// A null on the left is handled here. Any other pair goes to Equals and so to
        /// ValueComparer, which receives Right even when it is null.
        /// </summary>
        public static bool operator ==( EditableValue<T> Left, EditableValue<T> Right )
        {
            if ( ReferenceEquals( Left, null ) )
            {
                return ReferenceEquals( Right, null );
            }
            return Left.Equals( Right );
        }

        public static bool operator !=( EditableValue<T> Left, EditableValue<T> Right )
        {
            return !( Left == Right );
        }

        public bool Equals( EditableValue<T> Other ) { return Equals( (IValue<T>) Other ); }
        public bool Equals( IValue<T> Other ) { return m_Comparer.Equals( this, Other ); }
        public override bool Equals( object Obj ) { return m_Comparer.Equals( this, Obj ); }
        public override int GetHashCode() { return base.GetHashCode(); }

        protected virtual void OnValueChanged()
        {
            var handler = m_ValueChanged;
            if ( handler != null )
            {
                handler( this, EventArgs.Empty );
            }
        }

        private static readonly EqualityComparer<T> Comparer = EqualityComparer<T>.Default;
        private static readonly ValueComparer<T> m_Comparer = new ValueComparer<T>();
        private EventHandler m_ValueChanged;
        private T m_Value;
    }

    [DebuggerDisplay( "Value = {Value}" )]
    public class DispatcherEditableValue<T> : EditableValue<T>
    {
        public DispatcherEditableValue()
        {
        }

        public DispatcherEditableValue( T Val )
            : base( Val )
        {
        }

        /// <summary>
        /// Sealed so that types further down cannot change how Value is read or written; it only
        /// forwards to the base property.
        /// </summary>
        public sealed override T Value
        {
            get { return base.Value; }
            set { base.Value = value; }
        }
    }

    [DebuggerDisplay( "Value = {Value}" )]
    public abstract class UpdatableValue<T, TSetter> : DispatcherEditableValue<T>, IUpdatableValue<TSetter>
    {
        protected abstract T CovertSetterParamenter( TSetter SetterParam );

        /// <summary>
        /// Ignores every flag and the error list, storing only the converted value;
        /// ValidatableValue overrides this to use them.
        /// </summary>
        public virtual void UpdateValue( TSetter Value, bool CanEdit = true, bool CanView = true, bool IsChanged = false, IList<Result> Errors = null )
        {
            this.Value = CovertSetterParamenter( Value );
        }
    }

    [DebuggerDisplay( "Value = {Value}" )]
    public abstract class ValidatableValue<T, TSetter> : UpdatableValue<T, TSetter>, IValidatableValue<T>
    {
        /// <summary>
        /// The list is created once here and afterwards only cleared and refilled, so callers
        /// holding it see each update in place.
        /// </summary>
        public ValidatableValue()
        {
            ValidationResult = new List<Result>();
        }

        public event EventHandler ValidationResultUpdated
        {
            add { m_ValidationResultUpdated += value; }
            remove { m_ValidationResultUpdated -= value; }
        }

        public bool CanEdit
        {
            get { return m_CanEdit; }
            protected set
            {
                if ( m_CanEdit == value )
                {
                    return;
                }
                m_CanEdit = value;

                RaisePropertyChanged( "CanEdit" );
            }
        }

        public bool CanView
        {
            get { return m_CanView; }
            // With a private setter, the view flag changes only through UpdateValue. It starts
            // false, as do CanEdit and IsEdited.
            private set
            {
                if ( m_CanView == value )
                {
                    return;
                }
                m_CanView = value;

                RaisePropertyChanged( "CanView" );
            }
        }

        public bool IsEdited
        {
            get { return m_IsChanged; }
            protected set
            {
                if ( m_IsChanged == value )
                {
                    return;
                }
                m_IsChanged = value;

                RaisePropertyChanged( "IsEdited" );
            }
        }

        public IList<Result> ValidationResult { get; private set; }

        /// <summary>
        /// The flags are set before Value, so handlers of the Value change already read the new
        /// CanView and CanEdit. A hidden value is stored as default(T) without calling the
        /// converter. Errors are replaced last, and ValidationResultUpdated fires even when Errors
        /// is null.
        /// </summary>
        public override void UpdateValue( TSetter Value, bool CanEdit = true, bool CanView = true, bool IsChanged = false, IList<Result> Errors = null )
        {
            this.CanEdit = CanEdit;
            this.CanView = CanView;
            IsEdited = IsChanged;
            this.Value = CanView ? CovertSetterParamenter( Value ) : default( T );
            UpdateValidationResults( Errors );
        }

        /// <summary>
        /// A null Errors simply empties the list. The items are added one by one, and the caller's
        /// list object itself is not kept.
        /// </summary>
        protected void UpdateValidationResults( IList<Result> Errors )
        {
            ValidationResult.Clear();
            if ( Errors != null )
            {
                foreach ( var result in Errors )
                {
                    ValidationResult.Add( result );
                }
            }

            OnValidationResultUpdated();
        }

        protected virtual void OnValidationResultUpdated()
        {
            var handler = m_ValidationResultUpdated;
            if ( handler != null ) handler( this, EventArgs.Empty );
        }
        
        private EventHandler m_ValidationResultUpdated;
        private bool m_CanEdit;
        private bool m_IsChanged;
        private bool m_CanView;
    }
}
