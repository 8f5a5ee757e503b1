/*
 * Defines how a configured bill acceptor is read and changed. Scalar settings are delivered
 * through caller-supplied IUpdatableValue holders. Each supported protocol exposes its own
 * per-bill list, and each list can be walked by position or looked up by bill number. The
 * configurator interface writes acceptor-level and bill-level settings, names the acceptor by its
 * Id<CBillAcceptor>, and reports the outcome as a Result.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;

namespace VelveTo.Configurator.BillAcceptor
{
  public interface IGkBillAcceptor : IGkConfiguratorItem, IGkCheckable
  {
    Id<CBillAcceptor> GetId();
    void GetNum( IUpdatableValue<Num<CBillAcceptor>> Value );
    void GetComPortNumber( IUpdatableValue<uint?> Value );
    void GetComPortBaudRate( IUpdatableValue<uint?> Value );
    void GetDriverProtocol( IUpdatableValue<TBillAcceptorProtocols?> Value );
    void GetModuleId( IUpdatableValue<Id<CModule>> Value );
    /// <summary>
    /// The online flag and the current check job Id let a caller follow a check that
    /// CheckDeviceState started, until StopCheckingDeviceState ends it.
    /// </summary>
    void GetIsDeviceOnline( IUpdatableValue<bool?> Value );
    void GetCurrentCheckJobId( IUpdatableValue<Id<CJob>> Value );
    IList<uint> GetAllowedBaudRates();
    IList<TBillAcceptorProtocols> GetAppropriateProtocols();
    IList<Id<CModule>> GetAppropriateModuleIds();
    IList<Result> GetErrors();
    IGkCashCodeBillAcceptorParams GetCashCodeBillAcceptorParams();
    IGkJcmId003BillAcceptorParams GetJcmId003BillAcceptorParams();
  }

  /// <summary>
  /// A bill can be reached in two ways: by position, with GetBillCount bounding the walk, or by its
  /// Num&lt;CBill&gt; when the bill is already known. The configurator's bill setters use only the
  /// Num form.
  /// </summary>
  public interface IGkCashCodeBillAcceptorParams
  {
    uint GetBillCount();
    IGkCashCodeBillParams GetBillConfig( Num<CBill> BillNum );
    IGkCashCodeBillParams GetBillConfig( uint Index );
  }

  public interface IGkCashCodeBillParams
  {
    void GetPar( IUpdatableValue<uint?> Value );
    Num<CBill> GetNum();
    void GetBillState( IUpdatableValue<TBillStateTypes?> Value );
  }

  /// <summary>
  /// This interface uses the same count-and-lookup scheme as the other per-bill list, but each bill
  /// carries a nominal, an escrow code and a security mode instead of a par and a state.
  /// </summary>
  public interface IGkJcmId003BillAcceptorParams
  {
    uint GetBillCount();
    IGkJcmId003BillParams GetBillConfig( Num<CBill> BillNum );
    IGkJcmId003BillParams GetBillConfig( uint Index );
  }

  public interface IGkJcmId003BillParams
  {
    void GetNominal( IUpdatableValue<uint?> Value );
    void GetEscrowCode( IUpdatableValue<uint?> Value );
    void GetSecurityMode( IUpdatableValue<TBillSecurityModes?> Value );
    Num<CBill> GetNum();
  }

  public interface IGkBillAcceptorConfigurator :
    IGkConfigurator<CoreCs.BaseTypes.CBillAcceptor>
  {
    Result SetDriverProtocol( Id<CBillAcceptor> Id,
                              TBillAcceptorProtocols DriverProtocol );
    Result SetComPortNumber( Id<CBillAcceptor> Id,
                             uint ComPortNumber );
    Result SetComPortBaudRate( Id<CBillAcceptor> Id,
                               uint ComPortBaudRate );
    /// <summary>
    /// Bill-level setters take both the acceptor Id and the bill Num, so that pair together
    /// addresses one entry.
    /// </summary>
    Result SetCashCodeBillState( Id<CBillAcceptor> Id,
                                 Num<CBill> BillNum,
                                 TBillStateTypes BillState );
    Result SetCashCodeBillPar( Id<CBillAcceptor> Id,
                                 Num<CBill> BillNum,
                                 uint Par );
    Result SetModuleId( Id<CBillAcceptor> Id,
                        Id<CModule> ModuleId );
    Result SetNum( Id<CBillAcceptor> Id, Num<CBillAcceptor> Num );
    Result CheckDeviceState( Id<CBillAcceptor> Id );
    Result StopCheckingDeviceState( Id<CBillAcceptor> Id );
    Result SetJcmId003EscrowCode( Id<CBillAcceptor> Id,
                                  Num<CBill> BillNum,
                                  uint EscrowCode );
    Result SetJcmId003BillNominal( Id<CBillAcceptor> Id,
                                   Num<CBill> BillNum,
                                   uint Nominal );
    Result SetJcmId003BillSecurityMode( Id<CBillAcceptor> Id,
                                        Num<CBill> BillNum,
                                        TBillSecurityModes SecurityMode );
  }
}
