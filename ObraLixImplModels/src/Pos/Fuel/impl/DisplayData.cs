/*
 * Holds a pump's display readings (sum, volume, price, order mode, filling percent and pump state)
 * as long-lived value objects that callers read through the interface getters. Each Set method
 * returns at once for a null pump and otherwise passes one held object into the matching pump
 * call. For sum, volume and price, if the measure is still Undefined after that call, the value is
 * rebuilt with a fallback unit: liters for volume and the system currency for sum and price. The
 * Set methods do not depend on each other and can be called in any order.
 */
using System;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.SalesManager.FuelManager;
using IGkFuelPump = VelveTo.SalesManager.FuelManager.IGkFuelPump;
using ObraLix.Models.Helpers;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.TheChief;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class DisplayData : IDisplayData
    {
		/// <summary>
		/// The system info is kept only to read the system currency when a sum or price comes back
		/// without a unit.
		/// </summary>
		public DisplayData( ISystemInfo SystemInfo )
		{
			m_SystemInfo = SystemInfo;
		}

		public void SetSum( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            // The same Sum instance is passed on every call, so the object is reused rather than
            // replaced and DisplaySum keeps returning it.
            GkFuelPump.GetDisplaySumData( m_DisplaySum );

			// Only an Undefined measure is replaced, and a unit the pump already set is left
			// alone. The number, CanEdit, IsEdited and validation result carry over unchanged, and
			// DefaultDecimalPrecision is used as the precision.
			if ( m_DisplaySum.Measure == Measures.Undefined )
			{
				m_DisplaySum.UpdateValue( MeasureData.ForMeasurable< ISum >( m_DisplaySum.Value, CurrencyToMeasure( m_SystemInfo.SystemCurrency ), m_DisplaySum.DefaultDecimalPrecision ), m_DisplaySum.CanEdit, true,
										  m_DisplaySum.IsEdited, m_DisplaySum.ValidationResult );
			}
        }

		public void SetVolume( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			GkFuelPump.GetDisplayVolumeData( m_DisplayVolume );

            // Volume falls back to liters whatever the system currency is.
            if ( m_DisplayVolume.Measure == Measures.Undefined )
            {
                m_DisplayVolume.UpdateValue( MeasureData.ForMeasurable< IVolume >( m_DisplayVolume.Value, Measures.VolumeLiter, m_DisplayVolume.DefaultDecimalPrecision ),
											 m_DisplayVolume.CanEdit, true, m_DisplayVolume.IsEdited, m_DisplayVolume.ValidationResult );
            }
        }

		public void SetPrice( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            GkFuelPump.GetDisplayPriceData( m_DisplayPrice );

            if ( m_DisplayPrice.Measure == Measures.Undefined )
            {
                m_DisplayPrice.UpdateValue( MeasureData.ForMeasurable< IPrice >( m_DisplayPrice.Value, CurrencyToMeasure( m_SystemInfo.SystemCurrency ), m_DisplayPrice.DefaultDecimalPrecision),
	                                            m_DisplayPrice.CanEdit, true, m_DisplayPrice.IsEdited, m_DisplayPrice.ValidationResult );
            }
        }

        /// <summary>
        /// Sum and price both go through this mapping, so they always get the same currency unit.
        /// </summary>
        private Measures CurrencyToMeasure( TCurrencies SystemCurrency )
        {
            return SystemCurrency.SystemCurrencyToMeasure( true );
        }

		public void SetOrderMode( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			// These are two separate calls into two flag objects, and nothing here checks that
			// they agree.
			GkFuelPump.IsDisplayOrderBySum( m_IsDisplayOrderBySum );
			GkFuelPump.IsDisplayOrderByVolume( m_IsDisplayOrderByVolume );
		}

		public void SetFillingPercent( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			GkFuelPump.GetDisplayFillingPercent( m_FuelingPercent );
		}

		public void SetDisplayStatus( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			GkFuelPump.GetDisplayPumpState( m_DisplayStatus );
		}

		public ISum DisplaySum { get { return m_DisplaySum; } }
		public IVolume DisplayVolume { get { return m_DisplayVolume; } }
		public IPrice DisplayPrice { get { return m_DisplayPrice; } }
		public IValue< Nullable< bool > > IsDisplayOrderByVolume { get { return m_IsDisplayOrderByVolume; } }
		public IValue< Nullable< bool > > IsDisplayOrderBySum { get { return m_IsDisplayOrderBySum; } }
		public IValue< Nullable< double > > FuelingPercent { get { return m_FuelingPercent; } }
		public IValue< Nullable< PumpStates > > DisplayStatus { get { return m_DisplayStatus; } }

		/// <summary>
		/// These fields are readonly and created once, so the getters return the same instances for
		/// the object's whole lifetime and consumers can keep the references.
		/// </summary>
		private readonly Sum				m_DisplaySum		 = new Sum();
		private readonly Volume			m_DisplayVolume		 = new Volume();
		private readonly Price			m_DisplayPrice		 = new Price();
		private readonly ValidatableValue< Nullable< bool > >	m_IsDisplayOrderByVolume   = new ValidatableValue< Nullable< bool > >();
		private readonly ValidatableValue< Nullable< bool > >	m_IsDisplayOrderBySum	   = new ValidatableValue< Nullable< bool > >();
		private readonly ValidatableValue< Nullable< double > > m_FuelingPercent		   = new ValidatableValue< Nullable< double > >();
		private readonly ValidatableValue< Nullable< PumpStates > >	m_DisplayStatus		   = new ValidatableValue< Nullable< PumpStates > >();
		private readonly ISystemInfo						   m_SystemInfo;
    }
}
