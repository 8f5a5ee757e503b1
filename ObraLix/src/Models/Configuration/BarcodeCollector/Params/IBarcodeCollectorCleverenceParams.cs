/*
 * Holds scanner settings: a service Url, the selected DeviceId and a list of device names offered
 * for choosing. Url and DeviceId are read-only and change through SetUrl and SetDeviceId; the
 * names list has no command here.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.BarcodeCollector.Params
{
	/// <summary>Параметры сканера штрихкодов Cleverence.</summary>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IBarcodeCollectorCleverenceParams)), XmlType(nameof(IBarcodeCollectorCleverenceParams))]
	public interface IBarcodeCollectorCleverenceParams : IParams
	{
		[Val(Caption = Constants.BarcodeCollectorTypes.Cleverence.UrlPage,
		     Description = Constants.BarcodeCollectorTypes.Cleverence.UrlPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> Url { get; }

		/// <summary>Список имен подходящих для конфигурирования устройств.</summary>
		ObservableCollection<string> AppropriateDevicesNames { get; }

		/// <summary>
		/// A string, like the entries of AppropriateDevicesNames; this interface does not fix
		/// whether an id must equal a listed name.
		/// </summary>
		[Val(Caption = Constants.BarcodeCollectorTypes.Cleverence.DeviceIdPage,
		     Description = Constants.BarcodeCollectorTypes.Cleverence.DeviceIdPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<string> DeviceId { get; }

		#region Commands

		Result SetUrl(string Url);
		Result SetDeviceId(string DeviceId);
		#endregion
	}
}
