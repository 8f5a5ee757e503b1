/*
 * Models a nullable double reading that carries two measure units, optional bounds and a default
 * decimal precision, all filled from a MeasureData<T> snapshot. UpdateValue first lets the
 * inherited ValidatableValue path set the edit and view flags, the number and the validation
 * results, then copies the units, precision and bounds. Each setter raises PropertyChanged only on
 * an actual change. Unknown is the one concrete type here and adds nothing to the base.
 */
using System.Collections.Generic;
using CoreCs.Comparers;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCli;
using LibCoreCli;

namespace CoreCs.Units.common.v2.concrete
{
    public abstract class DoubleMeasurable<T> : ValidatableValue<double?, MeasureData<T>>, IDoubleMeasurable
    {
        private Measures m_Measure;
        private Measures m_SecondMeasure;
        private double? m_Min;
        private double? m_Max;
        private int? m_DefaultDecimalPrecision;

        protected DoubleMeasurable()
            : this( Measures.Undefined, Measures.Undefined )
        {
        }

        /// <summary>
        /// Goes through the property setters, so a unit that differs from the field's default
        /// already raises PropertyChanged during construction.
        /// </summary>
        protected DoubleMeasurable( Measures Measure, Measures SecondMeasure )
        {
            this.Measure = Measure;
            this.SecondMeasure = SecondMeasure;
        }

        /// <summary>
        /// Only the numeric part of the snapshot becomes Value; units, precision and bounds are
        /// copied separately by UpdateValue.
        /// </summary>
        protected override double? CovertSetterParamenter( MeasureData<T> SetterParam )
        {
            return SetterParam.Value;
        }

        public Measures Measure
        {
            get { return m_Measure; }
            protected internal set
            {
                if ( m_Measure == value )
                {
                    return;
                }
                m_Measure = value;

                RaisePropertyChanged( "Measure" );
            }
        }

        public Measures SecondMeasure
        {
            get { return m_SecondMeasure; }
            protected internal set
            {
                if ( m_SecondMeasure == value )
                {
                    return;
                }
                m_SecondMeasure = value;

                RaisePropertyChanged( "SecondMeasure" );
            }
        }

        public int? DefaultDecimalPrecision
        {
            get { return m_DefaultDecimalPrecision; }
            protected internal set
            {
                if ( m_DefaultDecimalPrecision == value )
                {
                    return;
                }
                m_DefaultDecimalPrecision = value;

                RaisePropertyChanged( "DefaultDecimalPrecision" );
            }
        }

        public double? Min
        {
            get { return m_Min; }
            protected internal set
            {
                // Equality of bounds is decided by DoubleParseHelper.AreValuesEqual rather than
                // ==, and no notification is raised when it reports equal.
                if ( DoubleParseHelper.AreValuesEqual( m_Min, value ) )
                {
                    return;
                }
                m_Min = value;

                RaisePropertyChanged( "Min" );
            }
        }

        public double? Max
        {
            get { return m_Max; }
            protected internal set
            {
                if ( DoubleParseHelper.AreValuesEqual( m_Max, value ) )
                {
                    return;
                }
                m_Max = value;

                RaisePropertyChanged( "Max" );
            }
        }

        public override void UpdateValue( MeasureData<T> Value, bool CanEdit = true, bool CanView = true, bool IsChanged = false, IList<Result> Errors = null )
        {
            base.UpdateValue( Value, CanEdit, CanView, IsChanged, Errors );

            // Runs after the base call, so ValueChanged and ValidationResultUpdated handlers fired
            // there still see the previous units and bounds. When CanView is false the snapshot is
            // not read: units fall back to Undefined, precision to null and both bounds to 0, not
            // null.
            Measure = CanView ? Value.Measure : Measures.Undefined;
            SecondMeasure = CanView ? Value.SecondMeasure : Measures.Undefined;
            DefaultDecimalPrecision = CanView ? Value.DefaultDecimalPrecision : (int?) null;
            Min = CanView ? Value.Min : 0;
            Max = CanView ? Value.Max : 0;
        }

        /// <summary>
        /// Example: a Value of 2.5 with Measure Undefined gives "2.5 Undefined" under a culture
        /// with a point decimal separator. A null Value formats as empty, giving " Undefined".
        /// </summary>
        public override string ToString()
        {
            return string.Format( "{0} {1}", Value, Measure );
        }
    }

    public class Unknown : DoubleMeasurable<IUnknown>, IUnknown
    {
    }
}
