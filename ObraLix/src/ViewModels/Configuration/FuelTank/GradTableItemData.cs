/*
 * Wraps one graduation table entry for display and editing. Its level, volume and delta values are
 * each exposed through a MeasurableWrapper, and a Remove command forwards to the entry's own
 * Remove. Level always uses Measures.LevelMeasure, while volume and delta share the measure passed
 * in. Each wrapper subscribes to its value's events when created and is registered as disposable
 * so it can drop those subscriptions.
 */
using System;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Configuration.FuelTank;
using LibCsMvvm.Commands;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.FuelTank
{
    public class GradTableItemData : ObservableObjectBase
    {
        private readonly IGradTableEntry m_Entry;
        private readonly MeasurableWrapper m_LevelWrapper;
        private readonly MeasurableWrapper m_VolumeWrapper;
        private readonly MeasurableWrapper m_DeltaWrapper;

        public GradTableItemData(IGradTableEntry Entry, Measures VolumeMeasure, IGkCommandFactory CommandFactory)
        {
            Catel.Argument.IsNotNull("Entry", Entry);
            Catel.Argument.IsNotNull("CommandFactory", CommandFactory);

            m_Entry = Entry;

            // The command is built, stored in Remove and registered in one expression; executing
            // it returns whatever Result the entry's Remove produces.
            RegisterCommand(Remove = CommandFactory.CreateAsyncCommand(OnRemoveExecute, "Remove").Build());

            // Each wrapper is kept in a field for the getters and also registered for disposal, so
            // its event handlers can be detached when this object is disposed.
            RegisterDisposable(m_LevelWrapper = new MeasurableWrapper(m_Entry.Level, Measures.LevelMeasure));
            RegisterDisposable(m_VolumeWrapper = new MeasurableWrapper(m_Entry.Volume, VolumeMeasure));
            RegisterDisposable(m_DeltaWrapper = new MeasurableWrapper(m_Entry.Delta, VolumeMeasure));
        }

        public IUnknown Level
        {
            get { return m_LevelWrapper; }
        }

        public IUnknown Volume
        {
            get { return m_VolumeWrapper; }
        }

        public IUnknown Delta
        {
            get { return m_DeltaWrapper; }
        }

        public IGradTableEntry Item
        {
            get { return m_Entry; }
        }

        public ICommand Remove { get; private set; }

        private Result OnRemoveExecute()
        {
            return m_Entry.Remove();
        }

        /// <summary>
        /// Mirrors a validatable nullable double into an Unknown. The value, editability and
        /// validation result are copied at construction, and then the value, validation result,
        /// CanEdit and IsEdited are kept in step through the source's events.
        /// </summary>
        private class MeasurableWrapper : Unknown, IDisposable
        {
            private readonly IValidatableValue<double?> m_Value;

            public MeasurableWrapper(IValidatableValue<double?> Value, Measures Measure)
            {
                m_Value = Value;

                m_Value.ValueChanged += OnValueValueChanged;
                m_Value.ValidationResultUpdated += ValueValidationResultUpdated;
                m_Value.PropertyChanged += ValueOnPropertyChanged;

                // The measure is used only here, through the MeasureData built from the current
                // value.
                MeasureData<IUnknown> data = MeasureData.ForDoubleMeasurable<IUnknown>(m_Value.Value, Measure);
                
                UpdateValue(data, m_Value.CanEdit, true, false, m_Value.ValidationResult);
            }

            /// <summary>
            /// Removes exactly the three handlers added in the constructor; after this the wrapper
            /// stops following the source value.
            /// </summary>
            public void Dispose()
            {
                m_Value.ValueChanged -= OnValueValueChanged;
                m_Value.ValidationResultUpdated -= ValueValidationResultUpdated;
                m_Value.PropertyChanged -= ValueOnPropertyChanged;
            }

            private void OnValueValueChanged(object Sender, EventArgs Args)
            {
                // Copies the source's current value instead of reading anything from the event
                // arguments.
                Value = m_Value.Value;
            }

            private void ValueValidationResultUpdated(object Sender, EventArgs E)
            {
                UpdateValidationResults(m_Value.ValidationResult);
            }

            private void ValueOnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs Args)
            {
                // Only CanEdit and IsEdited are mirrored; any other property name is ignored.
                switch (Args.PropertyName)
                {
                    case "CanEdit":
                        CanEdit = m_Value.CanEdit;
                        break;
                    case "IsEdited":
                        IsEdited = m_Value.IsEdited;
                        break;
                }
            }
        }
    }
}
