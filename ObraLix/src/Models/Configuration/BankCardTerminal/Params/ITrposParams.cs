/*
 * Holds terminal settings: the name of its configuration file and its ECR device number, each
 * read-only here and changed through SetConfigFileName or SetEcrNumber.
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
	[XmlRoot(nameof(ITrposParams)), XmlType(nameof(ITrposParams))]
	public interface ITrposParams : IParams
	{
		#region Значения
		[Val(Caption = "Имя файла конфигурации",
		     Description = "Файл, в котором хранится конфигурация терминала 'Тренспорт'",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> ConfigFileName { get; }

		/// <summary>
		/// Per its description, the number is unique per payment terminal and is stored in the
		/// terminal's own settings; being nullable, it may be unset.
		/// </summary>
		[Val(Caption = "Номер ECR устройства",
		     Description = "Уникальный номер каждого платежного терминала, записанный в его настройки",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> EcrNumber { get; }
		#endregion

		#region Команды
		Result SetConfigFileName(string ConfigFileName);
		Result SetEcrNumber(uint? EcrNumber);
		#endregion
	}
}
