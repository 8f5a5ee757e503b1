/*
 * Stands in for a measurable value editor by always reporting the number given to its constructor.
 * Both Value views read the same readonly field, and the setter throws its input away. The editing
 * methods do nothing, Min and Max are null, and the remaining properties keep their defaults
 * because their setters are private and never called.
 */
using System;
using System.Collections.Generic;
using Catel.Data;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace GasKitUI.ViewModels.Helpers
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DummyMeasurableEditor : Catel.Data.ModelBase, IMeasurableEditor
    {
        readonly Nullable<double> m_Value;
        public DummyMeasurableEditor(Nullable<double> Value)
        {
            m_Value = Value;
        }
        /// <summary>
        /// Both Value members are explicit interface implementations, so the value can only be read
        /// through the interface types, not through a DummyMeasurableEditor variable.
        /// </summary>
        Nullable<double> IValue<Nullable<double>>.Value
        {
            get { return m_Value; }
        }
        Nullable<double> IValueEditor<Nullable<double>>.Value
        {
            get { return m_Value; }
            // Assignments made through the editor interface are dropped, so the value it reports
            // never changes.
            set { }
        }
        public bool IsValueOriginal { get; private set; }
        public bool CanEdit { get; private set; }
        public bool CanView { get; private set; }
        public bool IsEdited { get; private set; }

        public event EventHandler ValueChanged;
        public object Clone()
        {
            return null;
        }


        public Measures Measure { get; private set; }

        public string FormattedValue { get; private set; }

        public int? DefaultDecimalPrecision { get; private set; }

        public IList<Result> ValidationResult { get; private set; }

        public event EventHandler ValidationResultUpdated;

        public Nullable<double> Min
        {
            get { return null; }
        }

        public Nullable<double> Max
        {
            get { return null; }
        }

        public void StartEditing()
        {

        }

        public void Commit()
        {

        }

        public void FallBack()
        {

        }
    }
}
