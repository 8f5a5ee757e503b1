/*
 * Exposes the TS terminal section to managed callers using a native validated TS-terminal
 * configurator and a single reusable CTsTerminalCli wrapper keyed by Id<CTsTerminal>. Fetching by
 * index looks up the id with GetItemId and returns null on failure. Otherwise it points the shared
 * wrapper at that id and returns it, so callers get the same instance each time. The base class
 * obtains the native object from GetBaseConfigurator for operations common to all sections.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.TsTerminal.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CTsTerminalConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkTsTerminalConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// TsTerminal.
		/// </summary>
		private	CTsTerminalCli m_TsTerminal;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native TsTerminal configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* m_TsTerminalConfigurator;

		#endregion
		#region IGkTsTerminalConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CTsTerminal> newId = new Id<CTsTerminal>();
			// Forwards to the out-id overload; the id it produces does not leave this method.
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
            // A false res, such as for an index past the last item, makes the method return null.
            Id<CTsTerminal> id = GetItemId(Index, out res);

			if(res == false)
			{
				return null;
			}
			// Repointing the single wrapper means a previously returned reference now reads this
			// item too.
			m_TsTerminal.SetId(id);


			return m_TsTerminal;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CTsTerminal> Id)
		{
			// The supplied id goes straight to the wrapper without any existence check.
			m_TsTerminal.SetId(Id);
			return m_TsTerminal;
		}
		public virtual List<String> GetTsTerminalSectionErrors(out Result Res)
		{
			// Returns null with a default Result on every call; callers must not dereference the
			// list unchecked.
			Res = new Result();
			return null;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Hands the base class the TS-terminal native object typed as the base device
			// interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_TsTerminalConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* GetConfigurator()
		{
			return m_TsTerminalConfigurator;
		}
	}
}
