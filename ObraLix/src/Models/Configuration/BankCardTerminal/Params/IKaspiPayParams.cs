/*
 * Describes the settings of a card terminal service: a single URL that is read through Url and
 * written through SetUrl.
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
	[XmlRoot(nameof(IKaspiPayParams)), XmlType(nameof(IKaspiPayParams))]
	public interface IKaspiPayParams : IParams
	{
		#region Значения
		/// <summary>
		/// Unlike its sibling params, this Val sets no length flags, so the attribute's defaults
		/// apply. The description puts a line break before the URL template.
		/// </summary>
		[Val(Caption = "URL адрес", Description = "Получить по запросу у Kaspi\n" +
		                                          "<Схема>://<IP адрес>:<Порт>/<Путь>/transactionsystem/business-api")]
		IValidatableValue<string> Url { get; }
		#endregion

		#region Команды

		Result SetUrl(string Url);

		#endregion
	}
}
