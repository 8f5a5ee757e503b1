/*
 * Holds Tinkoff SBP terminal settings as five validatable values: service URL, SSL, terminal key,
 * token password and reference lifetime in minutes. UpdateBankCardTerminalParams takes the
 * TinkoffSBP parameter block from the gateway terminal and hands each holder to its matching
 * getter, and the read-only properties expose those same holders. Each Set method instead sends
 * the new value to the gateway configurator under this terminal's Id and leaves the local holders
 * alone, so the properties show a change only after the next update.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;

using LibCoreCli;

using Catel;
using Catel.Data;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;



namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public partial class TinkoffSBPParams :  ParamsBase, ITinkoffSBPParams
	{
		private readonly ValidatableValue<uint?> m_ReferenceLiveMinutes;
		private readonly ValidatableValue<string> m_ServiceSsl;
		private readonly ValidatableValue<string> m_ServiceUrl;
		private readonly ValidatableValue<string> m_TerminalKey;
		private readonly ValidatableValue<string> m_TokenPassword;

		public TinkoffSBPParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) :
			base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			// Each holder is created once here and never replaced, so whoever holds a property's
			// value keeps the same instance that later updates are handed.
			m_ServiceUrl = new ValidatableValue<string>();
			m_ServiceSsl = new ValidatableValue<string>();
			m_TerminalKey = new ValidatableValue<string>();
			m_TokenPassword = new ValidatableValue<string>();

			m_ReferenceLiveMinutes = new ValidatableValue<uint?>();
		}

		#region Общие параметры и методы для TinkoffSBP

		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			var Params = GkBankCardTerminal.GetTinkoffSBPBankCardTerminalParams();
			Params.GetServiceUrl(m_ServiceUrl);
			Params.GetServiceSsl(m_ServiceSsl);
			Params.GetTerminalKey(m_TerminalKey);
			Params.GetTokenPassword(m_TokenPassword);

			Params.GetReferenceLiveMinutes(m_ReferenceLiveMinutes);
		}

		public IValidatableValue<string> ServiceUrl
		{
			get
			{
				return m_ServiceUrl;
			}
		}

		public IValidatableValue<string> ServiceSsl
		{
			get
			{
				return m_ServiceSsl;
			}
		}

		public IValidatableValue<string> TerminalKey
		{
			get
			{
				return m_TerminalKey;
			}
		}

		public IValidatableValue<string> TokenPassword
		{
			get
			{
				return m_TokenPassword;
			}
		}

		public IValidatableValue<uint?> ReferenceLiveMinutes
		{
			get
			{
				return m_ReferenceLiveMinutes;
			}
		}

		/// <summary>
		/// A null value is refused with Result.Fail before the gateway is called; an empty string
		/// is forwarded as is, and the gateway's Result is returned unchanged.
		/// </summary>
		public Result SetServiceUrl(string ServiceUrl)
		{
			if (null == ServiceUrl)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTinkoffSBPBankCardTerminalServiceUrl(Id, ServiceUrl);
		}

		public Result SetServiceSsl(string ServiceSsl)
		{
			if (null == ServiceSsl)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTinkoffSBPBankCardTerminalServiceSsl(Id, ServiceSsl);
		}

		public Result SetTerminalKey(string TerminalKey)
		{
			if (null == TerminalKey)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTinkoffSBPBankCardTerminalTerminalKey(Id, TerminalKey);
		}

		public Result SetTokenPassword(string TokenPassword)
		{
			if (null == TokenPassword)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTinkoffSBPBankCardTerminalTokenPassword(Id, TokenPassword);
		}

		/// <summary>
		/// A missing value fails just as a null string does in the other setters; any present
		/// value, 0 included, is unwrapped and forwarded.
		/// </summary>
		public Result SetReferenceLiveMinutes(uint? ReferenceLiveMinutes)
		{
			if (!ReferenceLiveMinutes.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTinkoffSBPBankCardTerminalReferenceLiveMinutes(Id, ReferenceLiveMinutes.Value);
		}

		#endregion
	}
}
