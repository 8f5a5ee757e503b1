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
	/// Класс параметров для терминала "Арккус2".
	/// </summary>
	public class Arcus2Params : ParamsBase, IArcus2Params
	{
		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="BankCardTerminalId"> id модуля. </param>
		/// <param name="GkBankCardTerminalConfigurator">Конфигуратор модуля банковских карт.</param>
		/// <exception cref="ArgumentNullException"> Аргумент
		/// <paramref name="BankCardTerminalId" /> равен null. </exception>
		public Arcus2Params(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator)
			: base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{

		}
		#endregion
		#region Реализация паттерна <Шаблонный метод>

		/// <summary>
		/// Непосредственно обновляет параметры конкретного модуля.
		/// </summary>
		/// <param name="GkBankCardTerminal">Конкретный модуль.</param>
		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
		}
		#endregion
	}
}
