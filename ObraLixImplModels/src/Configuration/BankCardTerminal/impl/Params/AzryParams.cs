using System;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	/// <summary>
	/// Класс параметров для терминала "Azry".
	/// </summary>
	public class AzryParams : ParamsBase, IAzryParams
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="BankCardTerminalId"> id модуля. </param>
		/// <param name="GkBankCardTerminalConfigurator">Конфигуратор модуля банковских карт.</param>
		/// <exception cref="ArgumentNullException"> Аргумент
		/// <paramref name="BankCardTerminalId" /> равен null. </exception>
		public AzryParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_Port = new ValidatableValue<string>();
			m_TerminalNumber = new ValidatableValue<string>();
		}
		#endregion

		#region Реализация паттерна <Шаблонный метод>

		/// <summary>
		/// Непосредственно обновляет параметры конкретного модуля.
		/// </summary>
		/// <param name="GkBankCardTerminal">Конкретный модуль.</param>
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			IGkAzryBankCardTerminalParams azryParams = GkBankCardTerminal.GetAzryBankCardTerminalParams();
			azryParams.GetPort(m_Port);
			azryParams.GetTerminalNumber(m_TerminalNumber);
		}
		#endregion

		#region Свойства

		/// <summary>
		/// Последовательный порт.
		/// </summary>
		public IValidatableValue<string> Port
		{
			get { return m_Port; }
		}

		/// <summary>
		/// Номер терминала.
		/// </summary>
		public IValidatableValue<string> TerminalNumber
		{
			get { return m_TerminalNumber; }
		}
		#endregion

		#region Логика
		#region Функции

		/// <summary>
		/// Обновляет последовательный порт.
		/// </summary>
		/// <param name="Port"> Новый последовательный порт.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetPort(string Port)
		{
			if (Port == null)
			{
				return ResCode.InvalidArguments;
			}
			Result result = m_GkBankCardTerminalConfigurator.SetAzryBankCardTerminalPort(Id, Port);
			return result;
		}

		/// <summary>
		/// Обновляет номер терминала.
		/// </summary>
		/// <param name="TerminalNumber"> Новый номер терминала.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetTerminalNumber(string TerminalNumber)
		{
			if (TerminalNumber == null)
			{
				return ResCode.InvalidArguments;
			}
			Result result = m_GkBankCardTerminalConfigurator.SetAzryBankCardTerminalTerminalNumber(Id, TerminalNumber);
			return result;
		}
		#endregion
		#endregion

		#region Поля

		/// <summary>
		/// Последовательный порт.
		/// </summary>
		private readonly ValidatableValue<string> m_Port;

		/// <summary>
		/// Номер терминала.
		/// </summary>
		private readonly ValidatableValue<string> m_TerminalNumber;
		#endregion
	}
}
