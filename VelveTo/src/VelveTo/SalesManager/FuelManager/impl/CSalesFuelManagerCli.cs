/*
 * Wraps a native sales fuel manager pointer for managed callers. The constructor allocates and
 * constructs a native fuel-state object, then builds pump, kind and tank sub-managers that each
 * receive this instance. Section and list update notifications are forwarded to the matching
 * sub-manager, and sales-status updates go to the pump manager alone. Dispose destroys and frees
 * the fuel state once, after which GetFuelState returns null.
 */
namespace VelveTo.SalesManager.FuelManager.impl
{
	using System;
	using global::CoreCli.Log;

	internal partial class CSalesFuelManagerCli : IGkSalesFuelManager, IDisposable
	{
		IGkLog m_Log;

		unsafe public CSalesFuelManagerCli(Selsavio.ISalesFuelManager* SalesFuelManager, IGkLog Log)
		{
			m_SalesFuelManager = SalesFuelManager;
			m_Log = Log;
	
			unsafe
			{
				// Raw native memory is allocated first and the fuel state is constructed in place;
				// if the allocation returns null, m_FuelState stays null rather than constructing
				// on a null block.
				var state = (Selsavio.ISalesFuelManager.CFuelState*)global::Module1.@new(48u);
				try
				{
					m_FuelState = state != null ? global::Module1.ConstructFuelState(state) : null;
				}
				catch
				{
					// If construction throws, the raw block is freed before rethrowing, so a
					// failed constructor leaks no native memory.
					global::Module1.delete(state);
					throw;
				}
			}
			m_IsInUpdateModeFlag = false;

			// Sub-managers are created last, after the native pointers are set, because each is
			// handed this.
			m_FuelPumpManager = new CFuelPumpManagerCli(this, m_Log);
			m_FuelKindManager = new CFuelKindManagerCli(this, m_Log);
			m_FuelTankManager = new CFuelTankManagerCli(this, m_Log);
		}

		/// <summary>
		/// Volatile so a write on one thread is seen by reads on another; EndUpdate clears it.
		/// </summary>
		volatile bool m_IsInUpdateModeFlag;

		CFuelPumpManagerCli m_FuelPumpManager;
		CFuelTankManagerCli m_FuelTankManager;
		CFuelKindManagerCli m_FuelKindManager;

		unsafe Selsavio.ISalesFuelManager* m_SalesFuelManager;

		unsafe Selsavio.ISalesFuelManager.CFuelState* m_FuelState;


		private void DisposeCore()
		{
			ReleaseNativeResources();
		}

		unsafe private void ReleaseNativeResources()
		{
			var state = m_FuelState;
			if (state != null)
			{
				// The destructor must run before delete frees the memory. Nulling the field
				// afterwards makes a second call a no-op.
				global::Module1.DestructFuelState(state);
				global::Module1.delete(state);
			}
			m_FuelState = null;
		}

		public virtual void EndUpdate()
		{
			m_IsInUpdateModeFlag = false;
		}

		public virtual IGkFuelPumpManager GetFuelPumpManager()
		{
			return m_FuelPumpManager;
		}
		public virtual IGkFuelTankManager GetFuelTankManager()
		{
			return m_FuelTankManager;
		}
		public virtual IGkFuelKindManager GetFuelKindManager()
		{
			return m_FuelKindManager;
		}

		public void FuelPumpsSectionUpdated(ItemsChangedEventArgs ChangedItems)
		{
			// The field is read once into a local, so the null check and the call use the same
			// reference.
			var m = m_FuelPumpManager;
			if (m != null)
				m.FuelPumpsSectionUpdated(ChangedItems);
		}
		public void FuelPumpItemsListUpdated(ItemsListChangedEventArgs Args)
		{
			var m = m_FuelPumpManager;
			if (m != null)
				m.FuelPumpItemsListUpdated(Args);
		}
		public void FuelTanksSectionUpdated(ItemsChangedEventArgs ChangedItems)
		{
			var m = m_FuelTankManager;
			if (m != null)
				m.FuelTanksSectionUpdated(ChangedItems);
		}
		public void FuelTankItemsListUpdated(ItemsListChangedEventArgs Args)
		{
			var m = m_FuelTankManager;
			if (m != null)
				m.FuelTankItemsListUpdated(Args);
		}
		public void FuelKindsSectionUpdated(ItemsChangedEventArgs ChangedItems)
		{
			var m = m_FuelKindManager;
			if (m != null)
				m.FuelKindsSectionUpdated(ChangedItems);
		}
		public void FuelKindItemsListUpdated(ItemsListChangedEventArgs Args)
		{
			var m = m_FuelKindManager;
			if (m != null)
				m.FuelKindItemsListUpdated(Args);
		}
		unsafe public void SalesStatusUpdated(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* SalesStatus)
		{
			var m = m_FuelPumpManager;
			if (m != null)
				m.FuelPumpsManagerStateUpdated(SalesStatus);
		}


		unsafe public Selsavio.ISalesFuelManager.CFuelState* GetFuelState()
		{
			return m_FuelState;
		}
		unsafe public Selsavio.ISalesFuelManager* GetSalesFuelManager()
		{
			return m_SalesFuelManager;
		}

		void SetUpdateModeFlag(bool fState)
		{
			m_IsInUpdateModeFlag = fState;
		}

		bool IsInUpdateMode()
		{
			return m_IsInUpdateModeFlag;
		}

		protected virtual void Dispose(bool disposing)
		{
			// DisposeCore also ends in ReleaseNativeResources, so both branches free the fuel
			// state; only the true branch goes through DisposeCore.
			if (disposing)
			{
				DisposeCore();
				return;
			}
			ReleaseNativeResources();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
