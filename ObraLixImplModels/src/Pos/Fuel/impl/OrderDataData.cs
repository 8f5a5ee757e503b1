/*
 * Holds a pump's current order state: whether the order is valid, by sum or by litre, the
 * IsOrderFullT flag, and the order nozzle number. Update passes each held value object into the
 * matching pump call and does nothing for a null pump. The getters return those same objects, so
 * callers can keep the references across updates.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using Catel.Data;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class OrderDataData : ModelBase, IOrderData
    {
		public void Update( IGkFuelPump GkFuelPump )
        {
            if ( GkFuelPump == null )
            {
                return;
            }

			// The five reads are independent and each one targets its own value object, so their
			// order here has no effect.
			GkFuelPump.IsOrderValid( m_IsOrderValid );
			GkFuelPump.IsOrderBySum( m_IsOrderBySum );
			GkFuelPump.IsOrderByLitre( m_IsOrderByLitre );
			GkFuelPump.IsOrderFullT( m_IsOrderFullT );
			GkFuelPump.GetOrderNozzle( m_OrderNozzle );
		}

		public IValue< bool? > IsOrderValid { get { return m_IsOrderValid; } }
		public IValue< bool? > IsOrderByLitre { get { return m_IsOrderByLitre; } }
		public IValue< bool? > IsOrderBySum { get { return m_IsOrderBySum; } }
		public IValue< bool? > IsOrderFullT { get { return m_IsOrderFullT; } }
		public IValue< Num< CNozzle > > OrderNozzle { get { return m_OrderNozzle; } }

		private readonly ValidatableValue< bool? > m_IsOrderValid = new ValidatableValue< bool? >();
		private readonly ValidatableValue< bool? > m_IsOrderByLitre = new ValidatableValue< bool? >();
		private readonly ValidatableValue< bool? > m_IsOrderBySum = new ValidatableValue< bool? >();
		private readonly ValidatableValue< bool? > m_IsOrderFullT = new ValidatableValue< bool? >();
		private readonly ValidatableValue< Num< CNozzle > > m_OrderNozzle = new ValidatableValue< Num< CNozzle > >();
	}
}
