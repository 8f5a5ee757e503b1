/*
 * Read-only views of a configured scanner: IGkScanner exposes the common settings and hands out
 * one parameter interface per scanner family (USB, ICT3K5, Mifare, Mifare Prox, EmMarine Prox,
 * Mifare UEM, Mingte). Most single settings are not returned; they are delivered through the
 * IUpdatableValue passed in, and their nullable types let a value be absent. The Appropriate lists
 * supply candidate values, and the error lists report problems. None of these interfaces has
 * setters; writes go through the scanner configurator.
 */
namespace VelveTo.Configurator.Scanner;

using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

public interface IGkMifareParams
{
    void GetPortNumber (IUpdatableValue<uint?> Value);
    void GetPortType (IUpdatableValue<TMifareScannerPortTypes?> Value);
}

public interface IGkMifareProxParams
{
    void GetComPort (IUpdatableValue<uint?> Value);
    void GetBaudRate (IUpdatableValue<uint?> Value);
    void GetIsUseSerialNumbers (IUpdatableValue<bool?> Value);
    void GetIsUseGuardedCards (IUpdatableValue<bool?> Value);
    void GetIsUseTopDonCards (IUpdatableValue<bool?> Value);
    void GetIsUseLegacyGuardedCards (IUpdatableValue<bool?> Value);
}

public interface IGkEmMarineProxParams
{
    void GetComPort (IUpdatableValue<uint?> Value);
    void GetBaudRate (IUpdatableValue<uint?> Value);
}

public interface IGkMifareUemParams
{
    void GetIsUseSerialNumbers (IUpdatableValue<bool?> Value);
    void GetIsUseGuardedCards (IUpdatableValue<bool?> Value);
}

public interface IGkICT3K5Params
{
    void GetComPort (IUpdatableValue<uint?> Value);
    void GetBaudRate (IUpdatableValue<uint?> Value);
    void GetUseMagScanner (IUpdatableValue<bool?> Value);
}

public interface IGkMingteParams
{
    void GetComPort (IUpdatableValue<uint?> Value);
    void GetBaudRate (IUpdatableValue<uint?> Value);
    void GetTagAddress (IUpdatableValue<uint?> Value);
    void GetPrefixForCardNumbers (IUpdatableValue<string> Value);
}

public interface IGkUsbParams
{
    /// <summary>
    /// Each key sequence (prefix, suffix, full string) comes back as a list of nullable keystrokes,
    /// and each has a companion method that returns its Result entries.
    /// </summary>
    IList<CKeyStroke?> GetPrefix();
    IList<Result> GetPrefixErrors();
    IList<CKeyStroke?> GetSuffix();
    IList<Result> GetSuffixErrors();
    IList<CKeyStroke?> GetFullString();
    IList<Result> GetFullStringErrors();

    void GetReadDelay (IUpdatableValue<uint?> Value);
    void GetUsbScannerKind (IUpdatableValue<TUsbScannerKinds?> Value);
    void GetCardReaderTrack (IUpdatableValue<TUsbMagneticCardReaderTracks?> Value);
    void GetWeightGoodsPrefix (IUpdatableValue<string> Value);
    /// <summary>
    /// Unlike the other getters, the two length reads also return a Result, so a call can report an
    /// outcome as well as filling the value.
    /// </summary>
    Result GetPrefixLength (IUpdatableValue<uint?> Value);
    Result GetSuffixLength (IUpdatableValue<uint?> Value);
}

public interface IGkScanner : IGkConfiguratorItem, IGkCheckable
{
    Id<CScanner> GetId();
    void GetProtocol (IUpdatableValue<TScannerProtocols?> Value);
    void GetUserComment (IUpdatableValue<string> Value);
    void GetIsAutoScan (IUpdatableValue<bool?> Value);
    void GetIsCardControl (IUpdatableValue<bool?> Value);
    void GetCheckIsReadyToScan (IUpdatableValue<bool?> Value);
    void GetModuleId (IUpdatableValue<Id<CModule>> Value);
    void GetNum (IUpdatableValue<Num<CScanner>> Value);

    /// <summary>
    /// These candidate lists for module, protocol and baud rate are returned directly rather than
    /// through an updatable value.
    /// </summary>
    IList<Id<CModule>> GetAppropriateModuleIds();
    IList<TScannerProtocols> GetAppropriateProtocols();
    IList<uint> GetAllowedBaudRates();

    IList<Result> GetErrors();

    /// <summary>
    /// Each accessor returns the interface that reads one scanner family's settings.
    /// </summary>
    IGkUsbParams GetUsbParams();
    IGkICT3K5Params GetICT3K5Params();
    IGkMifareParams GetMifareParams();
    IGkMifareProxParams GetMifareProxParams();
    IGkEmMarineProxParams GetEmMarineProxParams();
    IGkMifareUemParams GetMifareUemParams();
    IGkMingteParams GetMingteParams();
}
