/*
 * Exposes the payment-mode section to managed callers by pairing a native validated pay-mode
 * configurator pointer with one reusable CPayModeCli item wrapper. An index lookup first resolves
 * an id through GetItemId and then repoints the shared wrapper with SetId. Every fetch therefore
 * returns the same object, and a reference kept from an earlier fetch now reads the newer item.
 * Section-wide work inherited from CConfiguratorBaseCli reaches the native side through
 * GetBaseConfigurator.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.PayMode.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CPayModeConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkPayModeConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// PayMode.
		/// </summary>
		private	CPayModeCli m_PayMode;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native PayMode configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* m_PayModeConfigurator;

		#endregion
		#region IGkPayModeConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			// The id filled in by the out overload is thrown away, so the caller gets only the
			// Result.
			Id<CPayMode> newId = new Id<CPayMode>();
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
			// When the lookup fails, res tests false and the method returns null instead of a
			// wrapper.
			Id<CPayMode> id = GetItemId(Index,out res);

			if(res == false)
			{
				return null;
			}
			m_PayMode.SetId(id);


			return m_PayMode;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CPayMode> Id)
		{
			// Nothing checks that the id exists; the shared wrapper takes it as given.
			m_PayMode.SetId(Id);
			return m_PayMode;
		}


		public virtual List<String> GetPayModeSectionErrors(out Result Res)
		{
			Res = new Result();
			return null;
		}
		#endregion
		#region Mathod for CConfiguratorBaseCli
		/// <summary>
		/// Gives the base class the same native object, typed as the shared base device interface.
		/// </summary>
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_PayModeConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* GetConfigurator()
		{
			return m_PayModeConfigurator;
		}
	}
}
