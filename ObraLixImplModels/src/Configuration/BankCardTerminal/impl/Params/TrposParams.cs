/*
 * Holds the Trpos terminal settings, a config file name and an ECR number, as validatable values
 * filled from the gateway terminal's Trpos parameter block by UpdateBankCardTerminalParams. The
 * setters push changes to the gateway configurator by terminal Id without touching those values.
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
	public partial class TrposParams : ParamsBase, ITrposParams
	{
		private readonly ValidatableValue<string> m_ConfigFileName;
		private readonly ValidatableValue<uint?> m_EcrNumber;

		public TrposParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) :
			base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_ConfigFileName = new ValidatableValue<string>();

			m_EcrNumber = new ValidatableValue<uint?>();
		}

		#region Общие параметры и методы для Trpos

		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			var Params = GkBankCardTerminal.GetTrposBankCardTerminalParams();
			Params.GetConfigFileName(m_ConfigFileName);

			Params.GetEcrNumber(m_EcrNumber);
		}

		public IValidatableValue<string> ConfigFileName
		{
			get
			{
				return m_ConfigFileName;
			}
		}

		public IValidatableValue<uint?> EcrNumber
		{
			get
			{
				return m_EcrNumber;
			}
		}

		/// <summary>
		/// A null name fails without reaching the gateway; any other string, empty included, goes
		/// through.
		/// </summary>
		public Result SetConfigFileName(string ConfigFileName)
		{
			if (null == ConfigFileName)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTrposBankCardTerminalConfigFileName(Id, ConfigFileName);
		}

		/// <summary>
		/// An empty nullable fails; otherwise the unwrapped number, 0 included, is sent and the
		/// gateway's Result is returned.
		/// </summary>
		public Result SetEcrNumber(uint? EcrNumber)
		{
			if (!EcrNumber.HasValue)
				return Result.Fail;
			return m_GkBankCardTerminalConfigurator.SetTrposBankCardTerminalEcrNumber(Id, EcrNumber.Value);
		}

		#endregion
	}
}
