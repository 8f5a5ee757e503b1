/*
 * Represents the absence of a bank card terminal. A single shared instance exposes empty
 * collections and default value holders, so callers can read every property without null checks.
 * Each setter ignores its argument and returns the NullObject result code rather than storing
 * anything, which lets callers tell that no real terminal took the change.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal
{
	public class NullBankCardTerminal : NullCheckableConfiguratorModelBase<CBankCardTerminal>,
		IBankCardTerminal
	{
		/// <summary>
		/// Assigned once by the static constructor; the private setter keeps other classes from
		/// replacing the shared instance.
		/// </summary>
		public static IBankCardTerminal Instance { get; private set; }

		static NullBankCardTerminal()
		{
			Instance = new NullBankCardTerminal();
		}

		/// <summary>
		/// Stays empty because no protocols apply when there is no terminal.
		/// </summary>
		private readonly ObservableCollection<TBankCardTerminalProtocols?> m_AppropriateProtocols = new ObservableCollection<TBankCardTerminalProtocols?>();
		private readonly IValidatableValue<TBankCardTerminalProtocols?> m_Protocol = new ValidatableValue<TBankCardTerminalProtocols?>();
		/// <summary>
		/// Wraps a NullParams object instead of null, so code reading Params always gets a
		/// parameters object.
		/// </summary>
		private readonly IValue<IParams> m_Params = new DispatcherEditableValue<IParams>(new NullParams());


		public IValidatableValue<Num<CBankCardTerminal>> Num { get { return m_ValueBankCardTerminalNum; } }
		public ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return m_ListModuleId; } }
		public ObservableCollection<TBankCardTerminalProtocols?> AppropriateProtocols { get { return m_AppropriateProtocols; } }
		public IValidatableValue<TBankCardTerminalProtocols?> Protocol { get { return m_Protocol; } }
		public IValidatableValue<Id<CModule>> ModuleId { get { return m_ValueModuleId; } }
		public IValidatableValue<string> UserComment { get { return m_ValueStringEmpty; } }
		public IValue<IParams> Params { get { return m_Params; } }


		/// <summary>
		/// Leaves Num unchanged; the NullObject code reports that the edit was not applied.
		/// </summary>
		public CoreCli.Result SetNum(Num<CBankCardTerminal> Num)
		{
			return (CoreCli.Result)CoreCli.ResCode.NullObject;
		}
	
		public CoreCli.Result SetUserComment(string UserComment)
		{
			return (CoreCli.Result)CoreCli.ResCode.NullObject;
		}
	
		public CoreCli.Result SetProtocol(TBankCardTerminalProtocols? Protocol)
		{
			return (CoreCli.Result)CoreCli.ResCode.NullObject;
		}
	
		public CoreCli.Result SetModuleId(Id<CModule> ModuleId)
		{
			return (CoreCli.Result)CoreCli.ResCode.NullObject;
		}
	}
}
