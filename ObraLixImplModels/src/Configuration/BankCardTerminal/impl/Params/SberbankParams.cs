/*
 * Keeps the Sberbank-specific settings of one bank card terminal as validatable values and sends
 * changes through the configurator held by the base type. Each setter refuses a null string or a
 * bool? without a value with ResCode.WrongData. Otherwise it passes the terminal Id and the plain
 * value to the configurator and returns its result. The setters never write the local fields.
 * Those are filled only in UpdateBankCardTerminalParams, so a property shows what the last refresh
 * read, not what was last set.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public partial class SberbankParams : ParamsBase, ISberbankParams
	{
		/// <summary>
		/// Filled only by the Sberbank params object during a refresh, and read through
		/// LibraryPath.
		/// </summary>
		private readonly ValidatableValue<string> m_LibraryPath;
		private readonly ValidatableValue<bool?> m_PassCardHashForStorno;
		private readonly ValidatableValue<bool?> m_UseSetGUIHandlers;

		public SberbankParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_LibraryPath = new ValidatableValue<string>();
			m_UseSetGUIHandlers = new ValidatableValue<bool?>();
			m_PassCardHashForStorno = new ValidatableValue<bool?>();
		}

		public IValidatableValue<string> LibraryPath
		{ get { return m_LibraryPath; } }

		public IValidatableValue<bool?> UseSetGUIHandlers
		{ get { return m_UseSetGUIHandlers; } }

		public IValidatableValue<bool?> PassCardHashForStorno
		{ get { return m_PassCardHashForStorno; } }

		public CoreCli.Result SetLibraryPath(string LibraryPath)
		{
			// An empty string is not refused here; only null stops the call.
			if(LibraryPath == null)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetSberbankBankCardTerminalPathToLibrary(Id, LibraryPath);
		}
		public CoreCli.Result SetUseSetGUIHandlers(bool? UseSetGUIHandlers)
		{
			// Refusing a missing value first means that .Value below cannot throw.
			if(!UseSetGUIHandlers.HasValue)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetSberbankBankCardTerminalUseSetGUIHandlers(Id, UseSetGUIHandlers.Value);
		}
		public CoreCli.Result SetPassCardHashForStorno(bool? PassCardHashForStorno)
		{
			if(!PassCardHashForStorno.HasValue)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetSberbankBankCardTerminalPassCardHashForStorno(Id, PassCardHashForStorno.Value);
		}
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			IGkSberBankCardTerminalParams SberBankCardTerminalParams = GkBankCardTerminal.GetSberBankCardTerminalParams();
			// Each Get call takes the field and fills it in place, instead of returning a value.
			SberBankCardTerminalParams.GetPathToLibrary(m_LibraryPath);
			SberBankCardTerminalParams.GetUseSetGUIHandlers(m_UseSetGUIHandlers);
			SberBankCardTerminalParams.GetPassCardHashForStorno(m_PassCardHashForStorno);
		}
	}
}
