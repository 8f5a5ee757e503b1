/*
 * Keeps exactly one of three basket action buttons visible (print cheque, close basket or
 * calculate basket), chosen from five basket values. The constructor builds a listener over those
 * values and evaluates them once right away, so the flags are correct before any change arrives.
 * Every event the listener raises re-runs the same evaluation, and disposing the helper disposes
 * the listener.
 */
using System;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using Prefix = CoreCli.Log.Prefix;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
	internal class ChequeButtonHelper : ObservableObjectBase
	{
		#region Fields

		private readonly IEventsListener m_Listener;

		private readonly IBasket m_Basket;
		private readonly CoreCs.Values.common.Value.DispatcherEditableValue<bool> m_IsPrintChequeButtonVisible = new CoreCs.Values.common.Value.DispatcherEditableValue<bool>();
		private readonly CoreCs.Values.common.Value.DispatcherEditableValue<bool> m_IsCloseBasketButtonVisible = new CoreCs.Values.common.Value.DispatcherEditableValue<bool>();
		private readonly CoreCs.Values.common.Value.DispatcherEditableValue<bool> m_IsCalculateBasketButtonVisible = new CoreCs.Values.common.Value.DispatcherEditableValue<bool>();
		private readonly CoreCli.Log.ILog m_Log;

		#endregion Fields

		#region Constructors

		public ChequeButtonHelper(IBasket Basket, CoreCli.Log.ILog Log)
		{
			Catel.Argument.IsNotNull("Basket", Basket);
			Catel.Argument.IsNotNull("Log", Log);

			m_Basket = Basket;
			m_Log = Log;
			m_IsPrintChequeButtonVisible = new DispatcherEditableValue<bool>();
			m_IsCloseBasketButtonVisible = new DispatcherEditableValue<bool>();
			m_IsCalculateBasketButtonVisible = new DispatcherEditableValue<bool>();
			// The listener depends on the five values that the evaluation reads, so a change to
			// any of them triggers a recompute through ListenerOnEventRaised.
			m_Listener = new EventsListener(Log,
				Depends()
					.On(Basket.IsActive)
					.On(Basket.CanCalculatePurchases)
					.On(Basket.WithCheque)
					.On(Basket.IsSaleChequeDone)
					.On(Basket.FuelTransState));

			m_Listener.EventRaised += ListenerOnEventRaised;
			// Without this first pass, all three flags would stay false until one of the watched
			// values raised an event.
			UpdateFlags();
		}

		#endregion Constructors

		#region Properties

		public IValue<bool> IsPrintChequeButtonVisible
		{
			get { return m_IsPrintChequeButtonVisible; }
		}

		public IValue<bool> IsCloseBasketButtonVisible
		{
			get { return m_IsCloseBasketButtonVisible; }
		}

		public IValue<bool> IsCalculateBasketButtonVisible
		{
			get { return m_IsCalculateBasketButtonVisible; }
		}

		#endregion Properties

		#region Methods

		private void ListenerOnEventRaised(object Sender, EventArgs Args)
		{
			UpdateFlags();
		}

		/// <summary>
		/// The checks run in priority order and the first match wins. Example: an active basket
		/// that is not an overfill with a done sale cheque, and has WithCheque true and
		/// CanCalculatePurchases false, reaches the print-cheque branch. An inactive basket shows
		/// print cheque whatever the other values are.
		/// </summary>
		private void UpdateFlags()
		{
			if (!m_Basket.IsActive.Value)
			{
				if (m_Log.IsTrace())
				{
					m_Log.Trace(
						GetPrefix(),
						"!IsActive => IsPrintChequeButtonVisible = true");
				}
				SetPrintChequeButtonVisible();
				return;
			}


		    // This check comes before WithCheque, so an overfilled fuel transaction whose sale
		    // cheque is done shows Close even when calculation is possible.
		    if (m_Basket.FuelTransState.Value == DisplayFuelTransState.FuelTransOverfill && m_Basket.IsSaleChequeDone.Value)
		    {
		        if (m_Log.IsTrace())
		        {
		            m_Log.Trace(
		                GetPrefix(),
		                "Overfill && IsSaleChequeDone => IsCloseBasketButtonVisible = true");
		        }
		        SetCloseButtonVisible();
		        return;
		    }

			if (m_Basket.WithCheque.Value)
			{
				if (!m_Basket.CanCalculatePurchases.Value)
				{
					if (m_Log.IsTrace())
					{
						m_Log.Trace(
							GetPrefix(),
							"WithCheque && !CanCalculatePurchases => IsPrintChequeButtonVisible = true");
					}
					SetPrintChequeButtonVisible();
					return;
				}
				if (m_Log.IsTrace())
				{
					m_Log.Trace(
						GetPrefix(),
						"WithCheque && CanCalculatePurchases => IsCalculateBasketButtonVisible = true");
				}
				SetCalculateBasketButtonVisible();
				return;
			}

			// Without a cheque, a basket that cannot be calculated offers Close instead of Print.
			if (!m_Basket.CanCalculatePurchases.Value)
			{
				if (m_Log.IsTrace())
				{
					m_Log.Trace(
						GetPrefix(),
						"!WithCheque && !CanCalculatePurchases => IsCloseButtonVisible = true");
				}
				SetCloseButtonVisible();
				return;
			}
			if (m_Log.IsTrace())
			{
				m_Log.Trace(
					GetPrefix(),
					"!WithCheque && CanCalculatePurchases => IsCalculateBasketButtonVisible = true");
			}
			SetCalculateBasketButtonVisible();
		}

		/// <summary>
		/// Each setter writes all three flags, so the flags set by an earlier evaluation can never
		/// leave two buttons visible.
		/// </summary>
		private void SetCalculateBasketButtonVisible()
		{
			m_IsPrintChequeButtonVisible.Value = false;
			m_IsCloseBasketButtonVisible.Value = false;
			m_IsCalculateBasketButtonVisible.Value = true;
		}

		private void SetCloseButtonVisible()
		{
			m_IsPrintChequeButtonVisible.Value = false;
			m_IsCloseBasketButtonVisible.Value = true;
			m_IsCalculateBasketButtonVisible.Value = false;
		}

		private void SetPrintChequeButtonVisible()
		{
            m_IsPrintChequeButtonVisible.Value = true;
			m_IsCloseBasketButtonVisible.Value = false;
			m_IsCalculateBasketButtonVisible.Value = false;
		}

		/// <summary>
		/// After this the helper no longer responds to basket changes, and its flags keep their
		/// last values.
		/// </summary>
		protected override void OnDisposing()
		{
			m_Listener.Dispose();
		}

		/// <summary>
		/// Tags trace lines with the basket's Id under the CBasket type, so the log shows which
		/// basket each decision was made for.
		/// </summary>
		private Prefix GetPrefix()
		{
			return LogId.MakePrefix<CBasket>(m_Basket.Id);
		}

		#endregion Methods

	}
}
