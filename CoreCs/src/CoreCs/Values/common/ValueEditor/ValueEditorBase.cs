/*
 * Mediates between a UI-bound editor value and a source IValue<T> whose changes go through an
 * asynchronous setter executor. Writing Value does not touch the source: it checks CanExecute,
 * shows the new value at once, counts a running setter and starts the executor. The executor's
 * Executed event is handled through the dispatcher, where a failed result restores the source
 * value and the last finishing setter resyncs the editor with the source. Source Value changes are
 * mirrored only while no setter is running. ValidatableValueEditorBase reads the edit and view
 * flags from an IValidatableValue and turns its results into Catel field errors and warnings on
 * Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CoreCs.Comparers;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using Infralution.Localization.Wpf;

namespace CoreCs.Values.common.ValueEditor
{
    internal abstract class ValueEditorBase<T, TSetterParam> : ModelBase, IValueEditor<T>, IEquatable<ValueEditorBase<T, TSetterParam>>, IEquatable<IValue<T>>
    {
        /// <summary>
        /// A Catel-registered property holding the value the editor shows, which can run ahead of
        /// the source while setters are pending.
        /// </summary>
        public static readonly PropertyData ValueProperty = RegisterProperty<ValueEditorBase<T, TSetterParam>, T>( model => model.Value );

        private static readonly ValueComparer<T> m_Comparer = new ValueComparer<T>();
        private readonly IValue<T> m_Value;
        private readonly IExecutor<TSetterParam, Result> m_SetterExecutor;
        private readonly ILog m_Log;
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Null unless fallback support was requested, in which case StartEditing, Commit and
        /// FallBack do nothing.
        /// </summary>
        private readonly FallBackProvider<T> m_FallBackProvider;
        private readonly Action<T, T, Result> m_OnFinished;
        /// <summary>
        /// Counts setters started by TrySetValue whose Executed event has not yet been handled;
        /// while it is above zero, source Value changes are not copied into the editor.
        /// </summary>
        private int m_RunningSettersCount;

        public abstract bool CanEdit { get; }
        public abstract bool CanView { get; }
        public abstract bool IsEdited { get; }

        protected abstract TSetterParam ValueToSetterParam( T NewValue );

        protected ValueEditorBase(
            IValue<T> Value,
            IExecutor<TSetterParam, Result> SetterExecutor,
            IDispatcherService DispatcherService,
            ILog Log,
            bool WithFallbackSupport,
            Action<T, T, Result> OnFinished )
        {
            using ( this.InfoTimedCall() )
            {
                CoreCs.Tools.Throw.IfNull( Value );
                CoreCs.Tools.Throw.IfNull( SetterExecutor );
                CoreCs.Tools.Throw.IfNull( Log );
                CoreCs.Tools.Throw.IfNull( DispatcherService );

                m_Value = Value;
                // OnFinished is not checked for null; it is only invoked when set.
                m_OnFinished = OnFinished;
                m_SetterExecutor = SetterExecutor;
                m_Log = Log;
                m_DispatcherService = DispatcherService;

                if( WithFallbackSupport )
                    m_FallBackProvider = new FallBackProvider<T>( Value, this );

                // Runs before the subscriptions, so the editor starts out showing the source's
                // value and raises ValueChanged only if that differs from the property's current
                // value.
                SetValueToValueEditor( m_Value.Value );

                // Weak subscriptions keep the executor and the source from holding this editor
                // alive through these handlers.
                this.SubscribeToWeakEvent( m_SetterExecutor, "Executed", new EventHandler<ExecutedEventArgs<Result>>( OnSetterExecutedBackgroundHandler ) );
                this.SubscribeToWeakPropertyChangedEvent( m_Value, OnValuePropertyChangedHandler );
            }
        }

        public T Value
        {
            get { return GetValue<T>( ValueProperty ); }
            // The incoming value is not stored directly; TrySetValue decides whether it is shown
            // and sent to the executor.
            set
            {
                if( Logs.IsInfo( m_Log ) )
                    CoreCli.Log.LogExtension.InfoWithTid( m_Log, "set_Value() - '{0}'", value );

                TrySetValue( value );
            }
        }

        public event EventHandler ValueChanged
        {
            add { m_ValueChanged += value; }
            remove { m_ValueChanged -= value; }
        }

        public void StartEditing()
        {
            if( m_FallBackProvider == null )
                return;
            m_FallBackProvider.StartEditing();
        }

        public void Commit()
        {
            if( m_FallBackProvider == null )
                return;
            m_FallBackProvider.Commit();
        }

        public void FallBack()
        {
            if( m_FallBackProvider == null )
                return;
            m_FallBackProvider.FallBack();
        }

        public static bool operator ==( ValueEditorBase<T, TSetterParam> Left, ValueEditorBase<T, TSetterParam> Right )
        {
            if( ReferenceEquals( Left, null ) )
                return ReferenceEquals( Right, null );
            return Left.Equals( Right );
        }

        public static bool operator !=( ValueEditorBase<T, TSetterParam> Left, ValueEditorBase<T, TSetterParam> Right )
        {
            return !( Left == Right );
        }

        public bool Equals( ValueEditorBase<T, TSetterParam> Other ) { return Equals( (IValue<T>) Other ); }
        public bool Equals( IValue<T> Other ) { return m_Comparer.Equals( this, Other ); }
        public override bool Equals( object Obj ) { return m_Comparer.Equals( this, Obj ); }
        public override int GetHashCode() { return base.GetHashCode(); }

        protected virtual void OnValuePropertyChanged( PropertyChangedEventArgs PropertyChangedEventArgs ) { }

        protected virtual Result CanExecute( T NewValue )
        {
            // Callers convert the Result implicitly to bool. A derived check that returns a
            // failing code makes TrySetValue refuse the value.
            return CanEdit ? ResCode.Ok : ResCode.ValueNotEditable;
        }

        private void TrySetValue( T NewValue )
        {
            var canExecute = CanExecute( NewValue );
            // On refusal the stored value stays unchanged, and PropertyChanged for Value makes
            // bindings re-read it and drop the rejected input.
            if( !canExecute )
            {
                Logs.Trace( m_Log, "CanExecute() - false" );
                RaisePropertyChanged( "Value" );
                return;
            }
            // The counter is raised before the value is shown, so source Value notifications are
            // ignored until the executor reports back.
            IncrementRunningSettersCount();
            SetValueToValueEditor( NewValue );
            var setterParam = ValueToSetterParam( NewValue );
            RunSetter( setterParam );
        }

        private void RunSetter( TSetterParam NewValue )
        {
            m_SetterExecutor.Run( NewValue );
        }

        private void OnSetterExecuted( object Sender, ExecutedEventArgs<Result> Args )
        {
            if( Args.IsSkipped )
                CoreCli.Log.LogExtension.InfoWithTid( m_Log, "Setting value skipped" );
            else
            {
                CoreCli.Log.LogExtension.InfoWithTid( m_Log, "Setting value finished: {0}", Args.Res );
                // On failure the editor goes back to the source value at once, even if other
                // setters are still running.
                if( !Args.Res )
                {
                    if( Logs.IsTrace( m_Log ) )
                        Logs.Trace( m_Log, "OnSetterExecuted() - Failed to set, restoring value '{0}'", m_Value.Value );
                    SetValueToValueEditor( m_Value.Value );
                }
            }

            // Example: two quick edits, A then B, give a count of 2. When A's result arrives the
            // count drops to 1 and the editor keeps showing B. When B's arrives it reaches 0 and
            // the editor is reset to whatever the source then holds.
            var runningSetterFinished = DecrementRunningSettersCount() == 0;
            if( runningSetterFinished )
                SetValueToValueEditor( m_Value.Value );
        }

        private void OnSetterExecutedBackgroundHandler( object Sender, ExecutedEventArgs<Result> Args )
        {
            T oldValue = default( T );
            // oldValue holds the source value read inside the dispatched call, just before the
            // editor is reconciled, and it is used after Invoke returns.
            m_DispatcherService.Invoke( () =>
                {
                    oldValue = m_Value.Value;
                    OnSetterExecuted( Sender, Args );
                } );

            // OnFinished receives that source value, the editor's Value after reconciliation and
            // the executor's result, or Cancelled when the run was skipped.
            if (m_OnFinished != null)
            {
                if (!Args.IsSkipped)
                    m_OnFinished(oldValue, Value, Args.Res);
                else
                    m_OnFinished(oldValue, Value, ResCode.Cancelled);
            }
        }

        private void SetValueToValueEditor( T NewValue )
        {
            // object.Equals treats two nulls as equal, so an unchanged value causes neither a
            // Catel change nor a ValueChanged event.
            if( object.Equals( GetValue<T>( ValueProperty ), NewValue ) )
                return;

            SetValue( ValueProperty, NewValue );
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            var handler = m_ValueChanged;
            if ( handler != null )
            {
                handler( this, EventArgs.Empty );
            }
        }

        private void OnValuePropertyChangedHandler( object Sender, PropertyChangedEventArgs PropertyChangedEventArgs )
        {
            var propertyName = PropertyChangedEventArgs.PropertyName;
            // Only "Value" changes are mirrored, and only when no setter is pending; every
            // property name still reaches OnValuePropertyChanged.
            if( propertyName == "Value" && AreSettersFinished() )
                SetValueToValueEditor( m_Value.Value );

            OnValuePropertyChanged( PropertyChangedEventArgs );
        }

        private int IncrementRunningSettersCount()
        {
            m_RunningSettersCount++;
            return m_RunningSettersCount;
        }

        private int DecrementRunningSettersCount()
        {
            m_RunningSettersCount--;
            return m_RunningSettersCount;
        }

        private bool AreSettersFinished() { return m_RunningSettersCount == 0; }
        private EventHandler m_ValueChanged;
    }

    internal abstract class ValidatableValueEditorBase<T, TSetterParam> : ValueEditorBase<T, TSetterParam>
    {
        /// <summary>
        /// OnFinished defaults to null here, so no completion callback runs unless one is passed.
        /// </summary>
        public ValidatableValueEditorBase( IValidatableValue<T> Value, IExecutor<TSetterParam, Result> SetterExecutor, IDispatcherService DispatcherService, ILog Log, bool WithFallBackSupport, Action<T, T, Result> OnFinished = null )
            : base( Value, SetterExecutor, DispatcherService, Log, WithFallBackSupport, OnFinished )
        {
            using ( this.InfoTimedCall() )
            {
                CoreCs.Tools.Throw.IfNull( Value );
                CoreCs.Tools.Throw.IfNull( SetterExecutor );

                // The state is Constructing while the first Validate runs and becomes Constructed
                // once the ValidationResultUpdated subscription exists; derived types read it
                // through GetConstructingState.
                m_ConstructingState = ConstructingState.Constructing;
                m_ValidatableValue = Value;
                // Pulls the source's current results into Catel's field errors before any update
                // event arrives.
                Validate();

                this.SubscribeToWeakEvent( m_ValidatableValue, "ValidationResultUpdated", new EventHandler<EventArgs>( OnValidationResultUpdated ) );

                m_ConstructingState = ConstructingState.Constructed;
            }
        }

        public override bool CanEdit
        {
            get { return m_ValidatableValue.CanEdit; }
        }

        public override bool IsEdited
        {
            get { return m_ValidatableValue.IsEdited; }
        }

        public override bool CanView
        {
            get { return m_ValidatableValue.CanView; }
        }

        protected virtual void OnValidationResultUpdated( object Sender, EventArgs E )
        {
            // CatelEnvironment is static, so while this switch is true notifications are
            // suppressed for every Catel model, not only this editor. Validate(true) forces
            // revalidation even if the model already counts as validated.
            CatelEnvironment.DisablePropertyChangeNotifications = true;
            Validate( true );
            CatelEnvironment.DisablePropertyChangeNotifications = false;
        }

        protected override void OnValuePropertyChanged( PropertyChangedEventArgs PropertyChangedEventArgs )
        {
            // CanEdit, IsEdited and CanView have no storage here and their getters read the
            // source, so the source's notifications are re-raised under this editor's names for
            // bindings.
            switch ( PropertyChangedEventArgs.PropertyName )
            {
                case "CanEdit":
                    RaisePropertyChanged( () => CanEdit );
                    break;
                case "IsEdited":
                    RaisePropertyChanged( () => IsEdited );
                    break;
                case "CanView":
                    RaisePropertyChanged( () => CanView );
                    break;
                default:
                    break;
            }

            base.OnValuePropertyChanged( PropertyChangedEventArgs );
        }

        protected override void ValidateFields( List<IFieldValidationResult> ValidationResults )
        {
            base.ValidateFields( ValidationResults );

            // While the base constructor runs, m_ValidatableValue is still null, so any validation
            // reached then adds no field results.
            if( m_ValidatableValue == null )
                return;

            foreach ( var result in m_ValidatableValue.ValidationResult )
            {
                // A result that converts to false becomes an error and any other result becomes a
                // warning; both are attached to the Value property with the localized text.
                if ( !result )
                    ValidationResults.Add( FieldValidationResult.CreateError( ValueProperty, "{0}", FormatValidationError( result ) ) );
                else
                    ValidationResults.Add( FieldValidationResult.CreateWarning( ValueProperty, "{0}", FormatValidationError( result ) ) );
            }
        }

        protected virtual string FormatValidationError( Result Result )
        {
            // The text comes from the resource enum converter for the result's enum value, so it
            // follows the localized resources.
            return ResourceEnumConverter.ConvertToString( Result.GetValue() );
        }

        protected IValidatable GetValidatable()
        {
            return m_ValidatableValue;
        }

        protected ConstructingState GetConstructingState()
        {
            return m_ConstructingState;
        }

        protected enum ConstructingState
        {
            NotConstructed,
            Constructing,
            Constructed,
        }

        private readonly ConstructingState m_ConstructingState;
        private readonly IValidatableValue<T> m_ValidatableValue;
    }
}
