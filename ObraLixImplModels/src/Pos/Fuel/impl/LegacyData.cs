/*
 * Mirrors a pump's legacy transaction readings (sum, volume, price, pressure, order mode, nozzles
 * and filling percent) into held value objects that the interface exposes. Each Set method skips a
 * null pump and otherwise passes the matching held object into a legacy pump call. Whether
 * pressure is shown is controlled by a real flag and a fake flag, and SetPressureAvailableFlag and
 * SetPressurePresent set them together. The selected nozzle number is also resolved against the
 * shared nozzle list into a collection holding one element.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Helpers;
using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class LegacyData : ILegacyData
    {
		/// <summary>
		/// The nozzle collection is stored by reference, so nozzles added to it later are still
		/// found by SetSelectedNozzle.
		/// </summary>
		public LegacyData( ObservableCollection< IFuelNozzle > Nozzles )
		{
			m_Nozzles = Nozzles;
		}

		public ISum			 DisplaySum		 { get { return m_DisplaySum; } }
		public IVolume		 DisplayVolume		 { get { return m_DisplayVolume; } }
		public IPrice		 DisplayPrice		 { get { return m_DisplayPrice; } }
		public IPressure	 DisplayPressure	 { get { return m_DisplayPressure; } }
		public IValue< Nullable< bool > > IsDisplayOrderByVolume { get { return m_IsDisplayOrderByVolume; } }
		public IValue< Nullable< bool > > IsDisplayOrderBySum	 { get { return m_IsDisplayOrderBySum; } }
		public IValue< Num< CNozzle > > SelectedNozzle	 { get { return m_LegacySelectedNozzle; } }
		public IValue< Num< CNozzle > > OrderNozzle		 { get { return m_LegacyOrderNozzle; } }
		public IValue< double > FillingPercent	 { get { return m_LegacyFillingPercent; } }
		public IValue< bool > IsDisplayPressure	 { get { return m_IsDisplayPressure; } }
		public IValue< bool > IsDisplayFakePressure	 { get { return m_IsDisplayFakePressure; } }

        private readonly Sum			m_DisplaySum		 = new Sum();
		private readonly Volume			m_DisplayVolume		 = new Volume();
		private readonly Price			m_DisplayPrice		 = new Price();
		private readonly Pressure		m_DisplayPressure	 = new Pressure();
		private readonly ValidatableValue< bool >				m_IsDisplayPressure		   = new ValidatableValue< bool >();
		private readonly ValidatableValue< bool >				m_IsDisplayFakePressure	   = new ValidatableValue< bool >();
		private readonly ValidatableValue< Nullable< bool > >	m_IsDisplayOrderByVolume   = new ValidatableValue< Nullable< bool > >();
		private readonly ValidatableValue< Nullable< bool > >	m_IsDisplayOrderBySum	   = new ValidatableValue< Nullable< bool > >();
		/// <summary>
		/// Holds at most one nozzle, which SetSelectedNozzle keeps in step with
		/// m_LegacySelectedNozzle.
		/// </summary>
		private readonly FastObservableCollection< IFuelNozzle >			m_SelectedNozzles  = new FastObservableCollection< IFuelNozzle >();
		private readonly ValidatableValue< Num< CNozzle > >		m_LegacySelectedNozzle = new ValidatableValue< Num< CNozzle > >();
		private readonly ValidatableValue< Num< CNozzle > >		m_LegacyOrderNozzle	   = new ValidatableValue< Num< CNozzle > >();
		private readonly ValidatableValue< double >			    m_LegacyFillingPercent = new ValidatableValue< double >();

		public void SetSum( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            GkFuelPump.GetLegacyTransSum( m_DisplaySum );
		}

		public void SetVolume( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            GkFuelPump.GetLegacyTransVolume( m_DisplayVolume );
		}

		public void SetPrice( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }
            GkFuelPump.GetLegacyTransPrice( m_DisplayPrice );
		}

		public void SetPressure( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            GkFuelPump.GetLegacyTransPressure( m_DisplayPressure );
		}

		/// <summary>
		/// Turning pressure off clears both flags and blocks SetPressurePresent. Turning it on sets
		/// the fake flag only when neither flag is set, so an existing real or fake state is kept.
		/// Example: off and then on gives real=false, fake=true until the next SetPressurePresent
		/// call.
		/// </summary>
		public void SetPressureAvailableFlag( bool PressureAvailableNewVal )
		{
			m_IsPressureTurnedOff = ! PressureAvailableNewVal;

			if ( PressureAvailableNewVal )
			{
				if ( ! m_IsDisplayPressure.Value && ! m_IsDisplayFakePressure.Value )
				{
					m_IsDisplayFakePressure.Value = true;
				}
			}
			else
			{
				m_IsDisplayPressure.Value = false;
				m_IsDisplayFakePressure.Value = false;
			}
		}

		public void SetPressurePresent( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            // While pressure is off nothing is read, so both flags stay false, as
            // SetPressureAvailableFlag left them.
            if ( ! m_IsPressureTurnedOff )
			{
                GkFuelPump.IsLegacyTransPressurePresent( m_IsDisplayPressure );
				// The fake flag is the inverse of the real one, so after this call exactly one of
				// the two flags is true.
				m_IsDisplayFakePressure.Value = ! m_IsDisplayPressure.Value;
			}
		}

		public void SetSelectedNozzle( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			GkFuelPump.GetLegacySelectedNozzle( m_LegacySelectedNozzle );
			// A zero number clears m_SelectedNozzles, and a number not found in the list leaves it
			// unchanged. A number that is found becomes its single element, which is replaced only
			// when the nozzle's Id differs.
			NozzlesHelper.TakeNozzleByNum( m_Nozzles, m_LegacySelectedNozzle.Value, m_SelectedNozzles );
		}

		public void SetOrderNozzle( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			// Unlike the selected nozzle, the order nozzle is kept only as a number and is not
			// resolved to a nozzle object.
			GkFuelPump.GetLegacyOrderNozzle( m_LegacyOrderNozzle );
		}

		public void SetFillingPercent( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

			GkFuelPump.GetLegacyFillingPercent( m_LegacyFillingPercent );
		}

		public void SetOrderMode( IGkFuelPump GkFuelPump )
		{
            if ( GkFuelPump == null )
            {
                return;
            }

            GkFuelPump.IsLegacyTransOrderBySum( m_IsDisplayOrderBySum );
			GkFuelPump.IsLegacyTransOrderByVolume( m_IsDisplayOrderByVolume );
		}

		private readonly ObservableCollection< IFuelNozzle > m_Nozzles;
		/// <summary>
		/// False by default, so pressure counts as available until SetPressureAvailableFlag(false)
		/// is called.
		/// </summary>
		private bool m_IsPressureTurnedOff;
	}
}
