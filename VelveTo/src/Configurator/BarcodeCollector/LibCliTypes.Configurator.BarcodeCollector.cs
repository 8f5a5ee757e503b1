/*
 * Defines how a configured barcode collector is read and changed. The item interface reports each
 * setting by filling a caller-supplied IUpdatableValue rather than returning it, and hands out a
 * separate parameter object for each driver protocol. The configurator interface changes those
 * settings, names each collector by its Id<CBarcodeCollector>, and answers every call with a
 * Result. Settings whose type is nullable may come back with no value.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;

namespace VelveTo.Configurator.BarcodeCollector
{
  public interface IGkBarcodeCollector : IGkConfiguratorItem, IGkCheckable
  {
    Id<CBarcodeCollector> GetId();
    void GetNum( IUpdatableValue<Num<CBarcodeCollector>> Value );
    void GetDriverProtocol( IUpdatableValue<TBarcodeCollectorProtocols?> Value );
    void GetModuleId( IUpdatableValue<Id<CModule>> Value );
    /// <summary>
    /// These lists, along with the allowed baud rates, give the choices a caller can offer before
    /// passing one to the matching setter on the configurator.
    /// </summary>
    IList<Id<CModule>> GetAppropriateModuleIds();
    IList<TBarcodeCollectorProtocols> GetAppropriateProtocols();
    IList<uint> GetAllowedBaudRates();
    /// <summary>
    /// These two flags sit beside the configurator's CheckDeviceState and EnumDevices calls for the
    /// same collector.
    /// </summary>
    void GetCanCheckConnection( IUpdatableValue<bool?> Value );
    void GetCanEnumDevices( IUpdatableValue<bool?> Value );
    IList<string> GetAppropriateCleverenceDevices();
    IList<Result> GetErrors();
    IGkBarcodeCollectorCipherLabParams GetCipherLabParams();
    IGkBarcodeCollectorDemoParams GetDemoParams();
    IGkBarcodeCollectorAtolParams GetAtolParams();
    IGkBarcodeCollectorCleverenceParams GetCleverenceParams();
  }

  public interface IGkBarcodeCollectorCipherLabParams
  {
    void GetComPort( IUpdatableValue<uint?> Value );
    void GetBaudRate( IUpdatableValue<uint?> Value );
    void GetConnectionType( IUpdatableValue<TConnectionType?> Value );
  }

  public interface IGkBarcodeCollectorAtolParams
  {
    void GetUrl( IUpdatableValue<string> Value );
  }

  public interface IGkBarcodeCollectorCleverenceParams
  {
    void GetUrl( IUpdatableValue<string> Value );
    void GetDeviceId( IUpdatableValue<string> Value );
  }

  public interface IGkBarcodeCollectorConfigurator : IGkConfigurator<CBarcodeCollector>
  {
    Result SetDriverProtocol( Id<CBarcodeCollector> Id, TBarcodeCollectorProtocols Value );
    Result SetModuleId( Id<CBarcodeCollector> Id, Id<CModule> Value );
    Result SetNum( Id<CBarcodeCollector> Id, Num<CBarcodeCollector> Num );
    /// <summary>
    /// StopCheckingDeviceState ends a check that CheckDeviceState started, and both calls take the
    /// same collector Id.
    /// </summary>
    Result CheckDeviceState( Id<CBarcodeCollector> Id );
    Result EnumDevices( Id<CBarcodeCollector> Id );
    Result StopCheckingDeviceState( Id<CBarcodeCollector> Id );
    Result SetCipherLabBarcodeCollectorComPort( Id<CBarcodeCollector> Id, uint Value );
    Result SetCipherLabBarcodeCollectorBaudRate( Id<CBarcodeCollector> Id, uint Value );
    Result SetCipherLabBarcodeCollectorConnectionType( Id<CBarcodeCollector> Id, TConnectionType Value );
    Result SetAtolBarcodeCollectorUrl( Id<CBarcodeCollector> Id, string Value );
    Result SetCleverenceBarcodeCollectorUrl( Id<CBarcodeCollector> Id, string Value );
    Result SetCleverenceBarcodeCollectorDeviceId( Id<CBarcodeCollector> Id, string Value );
  }
}
