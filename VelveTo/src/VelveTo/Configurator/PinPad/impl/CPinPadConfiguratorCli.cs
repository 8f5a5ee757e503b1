/*
 * Wraps the PIN pad section with a native validated PIN-pad configurator and one shared CPinPadCli
 * item object. Index fetches resolve the id through GetItemId and return null if that fails. On
 * success they retarget and return the shared object, so each fetch replaces what an earlier fetch
 * pointed at. Additions go through the out-id AddItem overload. Shared configurator behaviour in
 * the base class reaches the native object through GetBaseConfigurator.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.PinPad.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CPinPadConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkPinPadConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// PinPad.
		/// </summary>
		private	CPinPadCli m_PinPad;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native PinPad configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* m_PinPadConfigurator;

		#endregion
		#region IGkPinPadConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CPinPad> newId = new Id<CPinPad>();
			// Only the Result of adding is passed back; the new PIN pad id is discarded.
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
            // If GetItemId cannot resolve the index, res is false and the caller receives null.
            Id<CPinPad> id = GetItemId(Index, out res);

			if(res == false)
			{
				return null;
			}
			// All callers share this wrapper, so fetching another PIN pad later changes this one's
			// view.
			m_PinPad.SetId(id);


			return m_PinPad;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CPinPad> Id)
		{
			// No lookup or null check happens on the id; the wrapper is returned regardless.
			m_PinPad.SetId(Id);
			return m_PinPad;
		}
		public virtual List<String> GetPinPadSectionErrors(out Result Res)
		{
			// The result is always a null list paired with a default Result, so callers must
			// handle null.
			Res = new Result();
			return null;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Presents the PIN-pad native object to the base class as the base device interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_PinPadConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* GetConfigurator()
		{
			return m_PinPadConfigurator;
		}
	}
}
