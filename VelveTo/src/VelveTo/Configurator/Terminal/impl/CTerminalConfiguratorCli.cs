/*
 * Lets managed code read and edit the terminal section through a native validated terminal
 * configurator and one reusable CTerminalCli item wrapper. Items use Id<CGkTerminal>. An index
 * fetch resolves the id with GetItemId and returns null on failure. Otherwise it sets the id on
 * the shared wrapper, so holding two fetched terminals at once is not possible.
 * GetBaseConfigurator gives CConfiguratorBaseCli the native object for shared operations.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.Terminal.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CTerminalConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkTerminalConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// Terminal.
		/// </summary>
		private	CTerminalCli m_Terminal;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native Terminal configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* m_TerminalConfigurator;

		#endregion
		#region IGkTerminalConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
            Id<CGkTerminal> newId = new Id<CGkTerminal>();
			// Calls the out-id overload and returns its Result without the new id.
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
            // A false res from the index lookup short-circuits to null; callers must check before
            // use.
            Id<CGkTerminal> id = GetItemId(Index, out res);

			if(res == false)
			{
				return null;
			}
			// SetId repoints the single wrapper, changing what every earlier reference to it
			// reports.
			m_Terminal.SetId(id);


			return m_Terminal;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CGkTerminal> Id)
		{
			// The id is used directly, with no existence check and no null result.
			m_Terminal.SetId(Id);
			return m_Terminal;
		}


		public virtual List<String> GetTerminalSectionErrors(out Result Res)
		{
			// Always hands back a null list with a default Result, whatever the state of the
			// section.
			Res = new Result();
			return null;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Overrides the base hook so common configurator logic reaches the terminal native
			// object.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_TerminalConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.ITerminalConfigurator* GetConfigurator()
		{
			return m_TerminalConfigurator;
		}
	}
}
