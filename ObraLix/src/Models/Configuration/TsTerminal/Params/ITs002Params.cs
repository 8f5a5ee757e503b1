/*
 * Describes the editable serial-port and device settings for a TS terminal. Each setting is a
 * read-only validatable value with a matching setter that returns a Result. IUpdatableModel ties
 * this parameter set to the CTsTerminal model type.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TsTerminal.Params;
using ObraLix.Models.Configuration.TsTerminal.factories;
using System;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.TsTerminal.Params {
	public interface ITs002Params : IParams, IUpdatableModel<CoreCs.BaseTypes.CTsTerminal> {
		#region Свойства
		#region IValue
		IValidatableValue<UInt32?> ComPortNumber { get; }
		IValidatableValue<UInt32?> ComPortBaudRate { get; }
		IValidatableValue<Boolean?> ComPortIsOnFailReopen { get; }
		/// <summary>
		/// Parity, stop bits and data bits are exposed whether or not this flag is set, and nothing
		/// in the interface links them to it.
		/// </summary>
		IValidatableValue<Boolean?> IsExtendedComPortParams { get; }
		IValidatableValue<TComPortParity?> ComPortParity { get; }
		IValidatableValue<TComPortStopBits?> ComPortStopBits { get; }
		IValidatableValue<TComPortDataBits?> ComPortDataBits { get; }
		IValidatableValue<UInt32?> DeviceAddress { get; }
		IValidatableValue<Boolean?> IsAutoDecreaseBrightness { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		/// <summary>
		/// Each setter takes a nullable argument, so null goes through the same call as a real
		/// value. The returned Result is how the caller learns whether the change was accepted.
		/// </summary>
		Result SetComPortNumber(UInt32? ComPortNumber);
		Result SetComPortBaudRate(UInt32? ComPortBaudRate);
		Result SetComPortIsOnFailReopen(Boolean? ComPortIsOnFailReopen);
		Result SetIsExtendedComPortParams(Boolean? IsExtendedComPortParams);
		Result SetComPortParity(TComPortParity? ComPortParity);
		Result SetComPortStopBits(TComPortStopBits? ComPortStopBits);
		Result SetComPortDataBits(TComPortDataBits? ComPortDataBits);
		Result SetDeviceAddress(UInt32? DeviceAddress);
		Result SetIsAutoDecreaseBrightness(Boolean? IsAutoDecreaseBrightness);
		#endregion
		#endregion
	}
}
