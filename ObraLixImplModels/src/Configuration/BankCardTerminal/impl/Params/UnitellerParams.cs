/*
 * Keeps the Uniteller settings of one bank card terminal (terminal number, IP and port) as
 * validatable values that callers read, and sends changes to the configurator held by the base
 * type. A setter refuses null or a missing port with ResCode.WrongData before any configurator
 * call. Otherwise it forwards the terminal Id and the value and returns the configurator's result.
 * The cached fields change only when UpdateBankCardTerminalParams fills them from the terminal's
 * Uniteller params object.
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCoreCli;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public partial class UnitellerParams : ParamsBase, IUnitellerParams
	{
		private readonly ValidatableValue<string> m_TerminalNumber;
		private readonly ValidatableValue<string> m_UnitellerIp;
		/// <summary>
		/// Nullable, so an unset port stays distinct from port 0.
		/// </summary>
		private readonly ValidatableValue<uint?> m_UnitellerPort;

		public UnitellerParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_UnitellerIp = new ValidatableValue<string>();
			m_TerminalNumber = new ValidatableValue<string>();
			m_UnitellerPort = new ValidatableValue<uint?>();
		}
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			IGkUnitellerBankCardTerminalParams UnitellerBankCardTerminalParams = GkBankCardTerminal.GetUnitellerBankCardTerminalParams();
			// Each field is passed to the params object, which fills it in place.
			UnitellerBankCardTerminalParams.GetUnitellerIp(m_UnitellerIp);
			UnitellerBankCardTerminalParams.GetUnitellerPort(m_UnitellerPort);
			UnitellerBankCardTerminalParams.GetTerminalNumber(m_TerminalNumber);
		}

		public IValidatableValue<string> UnitellerIp
		{ get { return m_UnitellerIp; } }

		public IValidatableValue<uint?> UnitellerPort
		{ get { return m_UnitellerPort; } }

		public IValidatableValue<string> TerminalNumber
		{ get { return m_TerminalNumber; } }

		public CoreCli.Result SetUnitellerIp(string UnitellerIp)
		{
			// Only null is refused; the text of the address is not checked here.
			if(UnitellerIp == null)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetUnitellerBankCardTerminalUnitellerIp(Id, UnitellerIp);
		}
		public CoreCli.Result SetTerminalNumber(string TerminalNumber)
		{
			if(TerminalNumber == null)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetUnitellerBankCardTerminalTerminalNumber(Id, TerminalNumber);
		}
		public CoreCli.Result SetUnitellerPort(uint? UnitellerPort)
		{
			// With no value the call stops here, so the configurator always receives a plain uint.
			if(!UnitellerPort.HasValue)
			{
				return ResCode.WrongData;
			}
			return m_GkBankCardTerminalConfigurator.SetUnitellerBankCardTerminalUnitellerPort(Id, UnitellerPort.Value);
		}
	}
}
