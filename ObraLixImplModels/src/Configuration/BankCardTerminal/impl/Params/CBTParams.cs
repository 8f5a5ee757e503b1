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
	/// Класс параметров для терминала "Cbt".
	/// </summary>
	public class CBTParams : ParamsBase, ICBTParams
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="BankCardTerminalId"> id модуля. </param>
		/// <param name="GkBankCardTerminalConfigurator">Конфигуратор модуля банковских карт.</param>
		/// <exception cref="ArgumentNullException"> Аргумент
		/// <paramref name="BankCardTerminalId" /> равен null. </exception>
		public CBTParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
			m_URL = new ValidatableValue<string>();
			m_DeviceID = new ValidatableValue<string>();
		}
		#endregion

		#region Реализация паттерна <Шаблонный метод>

		/// <summary>
		/// Непосредственно обновляет параметры конкретного модуля.
		/// </summary>
		/// <param name="GkBankCardTerminal">Конкретный модуль.</param>
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			IGkCBTBankCardTerminalParams cbtParams = GkBankCardTerminal.GetCBTBankCardTerminalParams();
			cbtParams.GetURL(m_URL);
			cbtParams.GetDeviceID(m_DeviceID);
		}
		#endregion

		#region Свойства

		/// <summary>
		/// URL ТЕРМИНАЛА
		/// </summary>
		public IValidatableValue<string> URL
		{
			get { return m_URL; }
		}

		/// <summary>
		/// ID ТЕРМИНАЛА
		/// </summary>
		public IValidatableValue<string> DeviceID
		{
			get { return m_DeviceID; }
		}
		#endregion

		#region Логика
		#region Функции

		/// <summary>
		/// Обновляет  URL ТЕРМИНАЛА.
		/// </summary>
		/// <param name="URL">  URL ТЕРМИНАЛА.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetURL(string URL)
		{
			if (URL == null)
			{
				return ResCode.InvalidArguments;
			}
			Result result = m_GkBankCardTerminalConfigurator.SetCBTBankCardTerminalURL(Id, URL);
			return result;
		}

		/// <summary>
		/// Обновляет  ID ТЕРМИНАЛА.
		/// </summary>
		/// <param name="DeviceID">  ID ТЕРМИНАЛА.</param>
		/// <returns> Результат выполнения операции. </returns>
		public Result SetDeviceID(string DeviceID)
		{
			if (DeviceID == null)
			{
				return ResCode.InvalidArguments;
			}
			Result result = m_GkBankCardTerminalConfigurator.SetCBTBankCardTerminalDeviceID(Id, DeviceID);
			return result;
		}
		#endregion
		#endregion

		#region Поля

		/// <summary>
		/// URL терминала.
		/// </summary>
		private readonly ValidatableValue<string> m_URL;

		/// <summary>
		/// ID терминала.
		/// </summary>
		private readonly ValidatableValue<string> m_DeviceID;
		#endregion
	}
}
