/*
 * Holds the connection settings for a server: its IP address and TCP port, plus the terminal
 * number. Each value is read-only here and has one Set command. The commands are declared in a
 * different order from the values, which does not affect callers.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BankCardTerminal.Params
{
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IUnitellerParams)), XmlType(nameof(IUnitellerParams))]
	public interface IUnitellerParams : IParams
	{
		#region Значения
		/// <summary>
		/// Kept as a string; the description gives localhost as the usual value.
		/// </summary>
		[Val(Caption = "IP-адрес сервера Uniteller-R20",
		     Description = "Ip-адрес сервера Uniteller-R20 для подключения, в большинстве случаев" +
		                   " 127.0.0.1 (localhost)",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> UnitellerIp { get; }

		/// <summary>
		/// The description names 2030 as the usual port; the value is nullable, so it may be unset.
		/// </summary>
		[Val(Caption = "Порт сервера Uniteller-R20",
		     Description = "TCP-порт сервера Uniteller-R20 для подключения, в большинстве случаев 2030",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> UnitellerPort { get; }

		[Val(Caption = "Номер терминала",
		     Description = "Уникальный номер каждого платежного терминала, записанный в его настройки",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> TerminalNumber { get; }
		#endregion

		#region Команды
		Result SetUnitellerIp(string UnitellerIp);
		Result SetTerminalNumber(string TerminalNumber);
		Result SetUnitellerPort(uint? UnitellerPort);
		#endregion
	}
}
