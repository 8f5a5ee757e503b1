/*
 * Holds settings for a barcode scanner reached through a virtual port: one Url that is read-only
 * and changes through SetUrl.
 */
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector.Params
{
	/// <summary>Параметры продключения к сканеру штрихкодов через виртуальный порт АТОЛ.</summary>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IBarcodeCollectorAtolParams)), XmlType(nameof(IBarcodeCollectorAtolParams))]
	public interface IBarcodeCollectorAtolParams : IParams
	{
		#region Значения параметров конфигурирования

		/// <summary>
		/// The caption and description live in Constants.BarcodeCollectorTypes.Atol, so their text
		/// is edited there.
		/// </summary>
		[Val(Caption = Constants.BarcodeCollectorTypes.Atol.UrlPage,
		     Description = Constants.BarcodeCollectorTypes.Atol.UrlPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> Url { get; }
		#endregion

		#region Commands

		Result SetUrl(string Url);
		#endregion
	}
}
