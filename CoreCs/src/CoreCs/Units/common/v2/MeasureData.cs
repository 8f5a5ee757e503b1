/*
 * Carries a numeric measurement together with its unit, an optional second unit, bounds and a
 * default decimal precision. It is an immutable struct tagged by a type parameter T that only
 * labels the data and is never stored. The static MeasureData class is the factory, and every
 * path, including the With… copies and CastTo, ends in the private constructor. That constructor
 * rounds the value whenever both a value and a precision are present. Equality compares all
 * metadata exactly and the value within a small tolerance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LibCoreCli.Types;
using Math = System.Math;

namespace CoreCs.Units.common.v2 {
	[SuppressMessage( "ReSharper", "InconsistentNaming" )]
	public static class MeasuresExt {
		/// <summary>
		/// Picks the density unit matching a volume unit: litres give kilograms per litre, cubic
		/// metres give kilograms per cubic metre, and anything else gives Undefined.
		/// </summary>
		public static Measures DensUnitByVolumeUnit( this Measures VolumeUnit )
		{
			switch( VolumeUnit ) {
			case Measures.VolumeLiter:
				return Measures.KilogramPerLiter;
			case Measures.VolumeCubicMeter:
				return Measures.KilogramPerCubicMeter;
			default:
				return Measures.Undefined;
			}
		}
	}

	public static class Ext {
		/// <summary>
		/// Each With… copy rebuilds through Full, so the new value is also rounded to the existing
		/// precision.
		/// </summary>
		public static MeasureData<T> WithValue<T>( this MeasureData<T> Data, double? NewValue )
		{
			return MeasureData.Full<T>( NewValue, Data.Measure, Data.SecondMeasure, Data.DefaultDecimalPrecision, Data.Min, Data.Max );
		}

		public static MeasureData<T> WithMeasure<T>( this MeasureData<T> Data, Measures NewMeasure )
		{
			return MeasureData.Full<T>( Data.Value, NewMeasure, Data.SecondMeasure, Data.DefaultDecimalPrecision, Data.Min, Data.Max );
		}

		public static MeasureData<T> WithDoubleMeasure<T>( this MeasureData<T> Data, Measures NewMeasure, Measures NewSecondMeasure )
		{
			return MeasureData.Full<T>( Data.Value, NewMeasure, NewSecondMeasure, Data.DefaultDecimalPrecision, Data.Min, Data.Max );
		}
	}

	public struct MeasureData<T> {
		/// <summary>
		/// False only for the default struct (Invalid). Every constructed instance, Empty included,
		/// sets it true.
		/// </summary>
		private readonly bool m_IsInitialized;
		private readonly double? m_Value;
		private readonly double? m_Min;
		private readonly double? m_Max;
		private readonly Measures m_Measure;
		private readonly Measures m_SecondMeasure;
		private readonly int? m_DefaultDecimalPrecision;

		// NoValue - value does not set
		public static MeasureData<T> Empty { get { return new MeasureData<T>( MeasureData.NoValue, MeasureData.NoFirstMeasure, MeasureData.NoSecondMeasure, MeasureData.NullPrecision, MeasureData.NoMin, MeasureData.NoMax ); } }
		/// <summary>
		/// Invalid is the default struct with IsInitialized false, so it never equals Empty even
		/// though neither holds a value.
		/// </summary>
		public static MeasureData<T> Invalid { get { return new MeasureData<T>(); } }

		private MeasureData( double? Value, Measures Measure, Measures SecondMeasure,
		                     int? DefaultDecimalPrecision, double? Min, double? Max ) : this()
		{
			this.m_Value = Value;
			this.m_Measure = Measure;
			this.m_DefaultDecimalPrecision = DefaultDecimalPrecision;
			this.m_SecondMeasure = SecondMeasure;
			this.m_Min = Min;
			this.m_Max = Max;
			this.m_IsInitialized = true;
			// Rounding happens at construction, so the stored value is already rounded. A null
			// precision leaves it as given.
			if( this.m_Value.HasValue && this.m_DefaultDecimalPrecision.HasValue )
				this.m_Value = TryRoundValue( this.m_Value.Value, this.m_DefaultDecimalPrecision.Value );
		}

		// Only for internal usage
		internal static MeasureData<T> CreateFull( double? Value, Measures Measure, Measures SecondMeasure,
		                                           int? DefaultDecimalPrecision, double? Min, double? Max )
		{
			return new MeasureData<T>( Value, Measure, SecondMeasure, DefaultDecimalPrecision, Min, Max );
		}

		public bool IsInitialized { get { return this.m_IsInitialized; } }
		public bool CheckForInitializedAlternate() { return this.m_IsInitialized; }

		public double? Value { get { return this.m_Value; } }
		public double? Min { get { return this.m_Min; } }
		public double? Max { get { return this.m_Max; } }

		public Measures Measure { get { return this.m_Measure; } }

		public Measures SecondMeasure { get { return this.m_SecondMeasure; } }

		public int? DefaultDecimalPrecision { get { return this.m_DefaultDecimalPrecision; } }

		public bool Equals( MeasureData<T> other )
		{
			if( !( this.m_IsInitialized.Equals( other.m_IsInitialized ) &&
			       this.m_Min.Equals( other.m_Min ) && this.m_Max.Equals( other.m_Max ) &&
			       this.m_Measure == other.m_Measure &&
			       this.m_SecondMeasure == other.m_SecondMeasure &&
			       this.m_DefaultDecimalPrecision == other.m_DefaultDecimalPrecision ) )
				return false;
			// Two missing values are equal; one missing value makes the pair unequal.
			if( this.Value == null && other.Value == null )
				return true;
			if( this.Value == null || other.Value == null )
				return false;
			var diff = this.Value.Value - other.Value.Value;
			// Values within one millionth count as equal: 1.0 and 1.0000005 differ by 5e-7 and
			// match, while 1.0 and 1.00001 do not.
			return Math.Abs( diff ) < 0.000001;
		}

		public override bool Equals( object obj )
		{
			if( ReferenceEquals( null, obj ) )
				return false;
			return obj is MeasureData<T> && this.Equals( (MeasureData<T>) obj );
		}

		public override int GetHashCode()
		{
			// The value is left out of the hash, so values that are equal within the tolerance
			// still hash alike.
			unchecked {
				var hashCode = this.m_IsInitialized.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ this.m_Min.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ this.m_Max.GetHashCode();
				hashCode = ( hashCode * 397 ) ^ (int) this.m_Measure;
				hashCode = ( hashCode * 397 ) ^ (int) this.m_SecondMeasure;
				hashCode = ( hashCode * 397 ) ^ this.m_DefaultDecimalPrecision.GetHashCode();
				return hashCode;
			}
		}

		public MeasureData<TNew> CastTo<TNew>()
		{
			// Goes through the constructor again, so the value is re-rounded with its own
			// precision.
			return MeasureData<TNew>.CreateFull( this.Value, this.Measure, this.SecondMeasure,
			                                     this.DefaultDecimalPrecision, this.Min, this.Max );
		}

		public override string ToString()
		{
			// A value 2.5 in VolumeLiter with null precision and tag type Foo prints as
			// 2.5(VolumeLiter)[]<Foo>. The number is formatted with the current culture.
			return string.Format( "{0}({1})[{2}]<{3}>", this.Value == null? "null" : this.Value.Value.ToString(), this.Measure, this.DefaultDecimalPrecision,
			                      typeof( T ).Name );
		}

		private static double TryRoundValue( double Value, int Precision )
		{
			if( double.IsInfinity( Value ) )
				return Value;
			// A negative precision, such as NoPrecision (-1), skips rounding, and infinities pass
			// through unchanged.
			if( Precision < 0 )
				return Value;
			return LibCoreCli.Types.CRoundDoubleHelper.RoundDoubleValueByPrecision( Value, Precision );
		}
	}

	public static class MeasureData {
		// In creation mark "x Things" must be replaced to "MeasureData.X
		public static double? NoMin { get { return null; } }
		public static double? NoMax { get { return null; } }
		public static double? NoValue { get { return null; } }
		public static int ZeroPrecision { get { return 0; } }
		public static int? NullPrecision { get { return null; } }
		/// <summary>
		/// Differs from NullPrecision: both skip rounding, but -1 is stored and compared as a
		/// distinct precision.
		/// </summary>
		public static int NoPrecision { get { return -1; } }
		public static Measures NoFirstMeasure { get { return Measures.Undefined; } }
		public static Measures NoSecondMeasure { get { return Measures.Undefined; } }

		// The main way for building
		public static MeasureData<T> Full<T>( double? Value, Measures Measure, Measures SecondMeasure,
		                                      int? DefaultDecimalPrecision, double? Min, double? Max )
		{
			return MeasureData<T>.CreateFull( Value, Measure, SecondMeasure, DefaultDecimalPrecision, Min, Max );
		}

		public static MeasureData<T> ForMeasurable<T>( double? Value, Measures Measure, int? Precision )
		{
			return MeasureData<T>.CreateFull( Value, Measure, NoSecondMeasure, Precision, NoMin, NoMax );
		}

		public static MeasureData<T> ForMeasurable<T>( double? Value, Measures Measure )
		{
			return ForMeasurable<T>( Value, Measure, NullPrecision );
		}

		/// <summary>
		/// Takes the second unit and the precision as optional arguments, defaulting to Undefined
		/// and null, which means no rounding.
		/// </summary>
		public static MeasureData<T> ForDoubleMeasurable<T>( double? Value, Measures Measure, Measures SecondMeasure = Measures.Undefined, int? Precision = null )
		{
			return MeasureData<T>.CreateFull( Value, Measure, SecondMeasure, Precision, NoMin, NoMax );
		}

		public static MeasureData<T> ForMeasurable<T>( IMeasurable Measurable )
		{
			// A null source gives Invalid rather than throwing.
			if( Measurable == null )
				return MeasureData<T>.Invalid;
			return MeasureData<T>.CreateFull( Measurable.Value, Measurable.Measure, NoSecondMeasure, Measurable.DefaultDecimalPrecision, Measurable.Min, Measurable.Max );
		}

		public static MeasureData<T> ForMeasurable<T>( T Measurable ) where T : class, IMeasurable
		{
			// The cast selects the IMeasurable overload. Without it, the call would bind back to
			// this method.
			return ForMeasurable<T>( (IMeasurable) Measurable );
		}

		public static MeasureData<T> ForDoubleMeasurable<T>( IDoubleMeasurable Measurable )
		{
			if( Measurable == null )
				return MeasureData<T>.Invalid;
			return MeasureData<T>.CreateFull( Measurable.Value, Measurable.Measure, Measurable.SecondMeasure, Measurable.DefaultDecimalPrecision, Measurable.Min, Measurable.Max );
		}

		public static MeasureData<T> ToServer<T>( IMeasurable Value )
		{
			// Sends the raw value: precision is NoPrecision, so no rounding occurs, and the bounds
			// are dropped.
			return MeasureData<T>.CreateFull( Value.Value, Value.Measure, NoSecondMeasure, NoPrecision, NoMin, NoMax );
		}

		public static MeasureData<T> ToServer<T>( IDoubleMeasurable Value )
		{
			return MeasureData<T>.CreateFull( Value.Value, Value.Measure, Value.SecondMeasure, NoPrecision, NoMin, NoMax );
		}
	}
}
