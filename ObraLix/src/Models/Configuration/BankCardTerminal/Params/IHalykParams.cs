/*
 * Declares the settings of a card terminal reached through an integration service: one URL value
 * that is read-only here and changes only through its Set command.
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
	/// <summary>
	/// nameof ties the XML element and type names to the interface name, so renaming the interface
	/// changes the serialized form.
	/// </summary>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IHalykParams)), XmlType(nameof(IHalykParams))]
	public interface IHalykParams : IParams
	{
		#region Значения
		[Val(Caption = "Url сервера",
		     Description = "Url сервиса интеграции Halyk POS - 127.0.0.1:8080",
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> Url { get; }
		#endregion

		#region Команды

		Result SetUrl(string Url);

		#endregion
	}
}
