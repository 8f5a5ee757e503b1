/*
 * Exposes a validatable value whose Value comes from one target, while edit, view, edited and
 * validation state come from a separate source. The proxy subscribes to the source's
 * property-change and validation events and re-raises them as its own. It turns the target's
 * ValueChanged into a Value property change plus its own ValueChanged. The mapper constructor
 * creates its own EditableValue target and fills it by mapping each reported source value through
 * the given function. Dispose detaches these handlers and disposes the listener.
 */
using Catel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CoreCs.Values.common.Value;
using CoreCli;
using Catel.Data;
using ObraLix.Models.Common;

namespace LibCommonCs.Values.common
{
    public class ValidatableValueProxy<TTarget, TSource> : ModelBase, IValidatableValue<TTarget>, IDisposable
    {

        #region Init & Dispose

        /// <summary>
        /// Only the source is attached here, so Value reads default(TTarget) until a target arrives
        /// through UpdateTarget or another constructor.
        /// </summary>
        public ValidatableValueProxy(IValidatableValue<TSource> PropertiesSource)
        {
            Argument.IsNotNull("PropertiesSource", PropertiesSource);
            m_PropertiesSource = PropertiesSource;
            m_PropertiesSource.PropertyChanged += PropertiesSourceOnPropertyChanged;
            m_PropertiesSource.ValidationResultUpdated += PropertiesSourceOnValidationResultUpdated;
        }

        /// <summary>
        /// Runs the source-only constructor first, then attaches the target so its value changes
        /// are forwarded.
        /// </summary>
        public ValidatableValueProxy(IValue<TTarget> Target, IValidatableValue<TSource> Source) : this(Source)
        {
            Argument.IsNotNull("ValueSource", Target);
            m_Target = Target;
            m_Target.ValueChanged += TargetOnValueChanged;
        }

        /// <summary>
        /// The proxy owns this EditableValue target. Each time the listener reports a source value,
        /// it writes the mapped result into the target: a source of 3 with mapper x =&gt; x * 2
        /// sets Value to 6.
        /// </summary>
        public ValidatableValueProxy(IValidatableValue<TSource> Source, Func<TSource, TTarget> SorceToTargetMapper) : 
            this(new EditableValue<TTarget>(), Source)
        {
            m_SorceToTargetMapper = new ValueListener<TSource>(Source, value =>
            {
                (m_Target as EditableValue<TTarget>).Value = SorceToTargetMapper(value);
            });
        }
        #endregion

        #region IValidatableValue<TTarget> implementation

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <returns>The value, or <c>null</c> if the value is not set.</returns>
        public TTarget Value
        { get { return m_Target != null ? m_Target.Value : default(TTarget); } }

        /// <summary>
        /// Определяет возможно ли редактировать значение.
        /// </summary>
        /// <returns>
        ///   <c>true</c> если можно редактировать значение иначе <c>false</c>.
        /// </returns>
        public Boolean CanEdit
        { get { return m_PropertiesSource.CanEdit; } }

        /// <summary>
        /// Определяет произошли ли изменения в значении
        /// </summary>
        /// <returns>
        ///   <c>true</c> если значение было изменено иначе <c>false</c>.
        /// </returns>
        public Boolean IsEdited
        { get { return m_PropertiesSource.IsEdited; } }

        /// <summary>
        /// Result of validation
        /// </summary>
        /// <value>
        /// The result of validation.
        /// </value>
        public IList<Result> ValidationResult
        { get { return m_PropertiesSource.ValidationResult; } }

        #region Property implementation

        /// <summary>
        /// Gets a value indicating whether this object can be visible to user.
        /// </summary>
        public Boolean CanView
        { get { return m_PropertiesSource.CanView; } }
        #endregion

        public event EventHandler ValidationResultUpdated;

        public event EventHandler ValueChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Задает источник распространяемого значения
        /// </summary>
        /// <param name="Target">The Target.</param>
        public void UpdateTarget(IValue<TTarget> Target)
        {
            // In mapper mode only another EditableValue is accepted and null is rejected, which
            // keeps the cast in the mapper callback valid.
            if (m_SorceToTargetMapper != null && !(Target is EditableValue<TTarget>)) {
                return;
            }
            // Same instance: there is nothing to rewire, and no events are raised.
            if (m_Target == Target) {
                return;
            }
            // Unsubscribe from the old target before switching so its changes stop reaching this
            // proxy.
            if (m_Target != null) {
                m_Target.ValueChanged -= TargetOnValueChanged;
            }
            m_Target = Target;
            if (m_Target != null) {
                m_Target.ValueChanged += TargetOnValueChanged;
            }
            // Announces the new Value even if the new target holds an equal value.
            RaisePropertyChanged("Value");
            OnValueChanged();
        }

        void OnValidationResultUpdated()
        {
            if (ValidationResultUpdated != null) {
                ValidationResultUpdated(this, EventArgs.Empty);
            }
        }

        void OnValueChanged()
        {
            if (ValueChanged != null) {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        void PropertiesSourceOnValidationResultUpdated(Object Sender, EventArgs Args)
        { OnValidationResultUpdated(); }

        /// <summary>
        /// Targets the on value changed.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="Args">The <see cref="EventArgs"/> instance containing the event data.</param>
        void TargetOnValueChanged(Object Sender, EventArgs Args)
        {
            RaisePropertyChanged("Value");
            OnValueChanged();
        }
        
        /// <summary>
        /// Forwards source property names unchanged, so getters that read the source, such as
        /// CanEdit and IsEdited, are announced under the same names.
        /// </summary>
        void PropertiesSourceOnPropertyChanged(Object Sender, PropertyChangedEventArgs ChangedEventArgs)
        {
            RaisePropertyChanged(ChangedEventArgs.PropertyName);
        }
        
        /// <summary>
        /// The listener exists only when the mapper constructor created it. The source handlers are
        /// always removed because the source was checked non-null.
        /// </summary>
        public void Dispose()
        {
            if (m_Target != null) {
                m_Target.ValueChanged -= TargetOnValueChanged;
            }

            if (m_SorceToTargetMapper != null) {
                m_SorceToTargetMapper.Dispose();
            }

            m_PropertiesSource.PropertyChanged -= PropertiesSourceOnPropertyChanged;
            m_PropertiesSource.ValidationResultUpdated -= PropertiesSourceOnValidationResultUpdated;
        }

        #endregion

        /// <summary>
        /// Replaceable through UpdateTarget; when null, Value reports default(TTarget).
        /// </summary>
        private IValue<TTarget> m_Target;
        private readonly IValidatableValue<TSource> m_PropertiesSource;
        /// <summary>
        /// Set only by the mapper constructor. Its presence limits UpdateTarget to EditableValue
        /// targets.
        /// </summary>
        private readonly ValueListener<TSource> m_SorceToTargetMapper;
    }
}
