/*
 * Holds scanner settings: the connection type, serial port and baud rate, with AllowedBaudRates
 * listing the candidate speeds. All three values are read-only and change through their own Set
 * commands.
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
	/// <summary>Параметры продключения к сканеру CipherLab.</summary>
	[Propertable(CSerializationOptions)]
	[XmlRoot(nameof(IBarcodeCollectorCipherLabParams)), XmlType(nameof(IBarcodeCollectorCipherLabParams))]
	public interface IBarcodeCollectorCipherLabParams : IParams
	{
		/// <summary>
		/// Its caption and description come from the Constants.ConnectionTypes entries rather than
		/// from the group used by the other two values.
		/// </summary>
		[Val(Caption = Constants.ConnectionTypes.RNdisPage,
		     Description = Constants.ConnectionTypes.RNdisPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<TConnectionType?> ConnectionType { get; }

		/// <summary>
		/// Nullable like ComPort, so either can be unset; AllowedBaudRates holds the same uint?
		/// element type.
		/// </summary>
		[Val(Caption = Constants.BarcodeCollectorTypes.CipherLab.BaudRatePage,
			 Description = Constants.BarcodeCollectorTypes.CipherLab.BaudRatePageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> BaudRate { get; }

		[Val(Caption = Constants.BarcodeCollectorTypes.CipherLab.ComPortPage,
			 Description = Constants.BarcodeCollectorTypes.CipherLab.ComPortPageDesc,
		     LimitedDisplayedLength = false, LimitedInputLength = false)]
		IValidatableValue<uint?> ComPort { get; }

		/// <summary>Список подходящих для конфигурирования скоростей.</summary>
		ObservableCollection<uint?> AllowedBaudRates { get; }

		#region Команды

		Result SetBaudRate(uint? Value);
		Result SetComPort(uint? Value);
		Result SetConnectionType(TConnectionType? Value);
		#endregion
	}
}
