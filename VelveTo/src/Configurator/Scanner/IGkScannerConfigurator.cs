/*
 * Declares the write side for scanners: every call is keyed by Id<CScanner> and returns a Result.
 * The common settings come first, followed by one group of setters per scanner family, matching
 * the read interfaces in IGkScanner. For example, SetUSBScannerPrefix and SetUSBScannerPostfix
 * write the sequences that IGkUsbParams reads as prefix and suffix. CheckDeviceState and
 * StopCheckingDeviceState are a start and stop pair for checking a device.
 */
namespace VelveTo.Configurator.Scanner;

using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

public interface IGkScannerConfigurator : IGkConfigurator<CScanner>
{
    Result SetProtocol (Id<CScanner> Id, TScannerProtocols Value);
    /// <summary>
    /// MarshalAs U1 passes each bool to unmanaged code as a single byte instead of the default
    /// four-byte Win32 BOOL, so the native side must expect a one-byte flag.
    /// </summary>
    Result SetAutoScan (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetCardControl (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetModuleId (Id<CScanner> Id, Id<CModule> Value);
    Result SetUserCommet (Id<CScanner> Id, string UserComment);
    Result SetNum (Id<CScanner> Id, Num<CScanner> Num);
    Result CheckDeviceState (Id<CScanner> Id);
    Result StopCheckingDeviceState (Id<CScanner> Id);

    /// <summary>
    /// The keystroke lists written here hold non-nullable keystrokes, while the read side returns
    /// nullable ones.
    /// </summary>
    Result SetUSBScannerPrefix (Id<CScanner> Id, IList<CKeyStroke> Value);
    Result SetUSBScannerPostfix (Id<CScanner> Id, IList<CKeyStroke> Value);
    Result SetUSBScannerReadDelay (Id<CScanner> Id, uint Value);
    Result SetUSBScannerUsbScannerKind (Id<CScanner> Id, TUsbScannerKinds Value);
    Result SetUSBScannerCardReaderTrack (Id<CScanner> Id, TUsbMagneticCardReaderTracks Value);
    Result SetUSBScannerWeightGoodsPrefix (Id<CScanner> Id, string Value);

    /// <summary>
    /// Serial port numbers are written as byte, which limits them to 0–255, yet the parameter
    /// interfaces read them back as uint?.
    /// </summary>
    Result SetICT3K5ScannerComPort (Id<CScanner> Id, byte Value);
    Result SetICT3K5ScannerBaudRate (Id<CScanner> Id, uint Value);
    Result SetICT3K5ScannerUseMagScanner (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);

    Result SetMifareScannerPortNumber (Id<CScanner> Id, uint Value);
    Result SetMifareScannerPortType (Id<CScanner> Id, TMifareScannerPortTypes Value);

    Result SetMifareProxScannerComPort (Id<CScanner> Id, byte Value);
    Result SetMifareProxScannerBaudRate (Id<CScanner> Id, uint Value);
    Result SetMifareProxScannerIsUseSerialNumbers (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetMifareProxScannerIsUseGuardedCards (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetMifareProxScannerIsUseTopDonCards (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetMifareProxScannerIsUseLegacyGuardedCards (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);

    Result SetEmMarineProxScannerComPort (Id<CScanner> Id, byte Value);
    Result SetEmMarineProxScannerBaudRate (Id<CScanner> Id, uint Value);

    Result SetMifareUemScannerIsUseSerialNumbers (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);
    Result SetMifareUemScannerIsUseGuardedCards (Id<CScanner> Id, [MarshalAs(UnmanagedType.U1)]bool Value);

    Result SetMingteScannerComPort (Id<CScanner> Id, byte Value);
    Result SetMingteScannerBaudRate (Id<CScanner> Id, uint Value);
    /// <summary>
    /// The Mingte tag address is also written as a byte and read back as uint?.
    /// </summary>
    Result SetMingteScannerTagAddress (Id<CScanner> Id, byte Value);
    Result SetMingteScannerPrefixForCardNumbers (Id<CScanner> Id, string Value);
}
