/*
 * Gives managed code access to the trade display section through a native validated trade-display
 * configurator and one shared CTradeDisplayCli wrapper. Fetching by index resolves the position
 * through GetItemId and returns null if that fails. On success it calls SetId on the shared
 * wrapper and returns it, so two fetches yield the same object pointed at the later id. Adding an
 * item goes through the out-id AddItem overload, and the base class reaches the native object
 * through GetBaseConfigurator.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.TradeDisplay.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CTradeDisplayConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkTradeDisplayConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// TradeDisplay.
		/// </summary>
		private	CTradeDisplayCli m_TradeDisplay;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native TradeDisplay configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* m_TradeDisplayConfigurator;

		#endregion
		#region IGkTradeDisplayConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CTradeDisplay> newId = new Id<CTradeDisplay>();
			// Only the Result of the underlying add is returned; the generated id is dropped.
			return AddItem(out  newId);
        }

		/// <summary>
		/// Fetches configuration item
		/// </summary>
		/// <param name="Index">Index of item</param>
		/// <returns>Returns configuration item on success or null otherwise</returns>
		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
			// GetItemId reports failure through res; a false res makes this method return null.
			Id<CTradeDisplay> id = GetItemId(Index,out res);

			if(res == false)
			{
				return null;
			}
			// Retargeting the single shared wrapper changes what any earlier holder of it reads.
			m_TradeDisplay.SetId(id);


			return m_TradeDisplay;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CTradeDisplay> Id)
		{
			// Trusts the supplied id without lookup and always returns the shared wrapper.
			m_TradeDisplay.SetId(Id);
			return m_TradeDisplay;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Exposes this section's native configurator to the base class as its base device
			// interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_TradeDisplayConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.ITradeDisplayConfigurator* GetConfigurator()
		{
			return m_TradeDisplayConfigurator;
		}
	}
}
