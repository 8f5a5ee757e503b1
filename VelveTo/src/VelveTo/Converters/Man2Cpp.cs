/*
 * Turns values chosen in the configuration editor into the native types the station core reads,
 * with one static method per target type. Most methods are plain numeric casts, either from an
 * editor enum to the matching native enum or a narrowing of an integer. The Init methods instead
 * fill a caller-owned native struct in place through raw pointers. Each one zeroes the storage,
 * builds a flags word from a fixed mask sequence, then writes the value or hands the identifier to
 * a Module1 helper. The class has no fields, so its methods can be called in any order.
 */
using System.Runtime.InteropServices;

using Selsavio.GkTypes;
using Selsavio.Cfg;

namespace VelveTo.Converters
{
    /// <summary>
    /// Each method maps one editor-side value to one native value and can be called from anywhere
    /// in the assembly.
    /// </summary>
    internal class Man2Cpp
    {
        /// <summary>
        /// The cast keeps the underlying number, so every editor enum member must have the same
        /// numeric value as its native counterpart. A number that is not defined in the native enum
        /// still passes through, because C# enum casts never check the range. The same rule holds
        /// for every enum conversion below.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols ToValidatedBankCardTerminalProtocols(
            VelveTo.Common.Enums.TBankCardTerminalProtocols Val,
            Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* Out
        )
        {
            return (Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols)Val;
        }

        /// <summary>
        /// Builds a native module id in the memory that target points to. The caller must own that
        /// memory and size it for the type. At least the two 32-bit words at offsets 0 and 4 are
        /// written, and target itself is returned, not a copy.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CIdModule* InitModuleId(Selsavio.GkTypes.CIdModule* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> Val, Selsavio.GkTypes.CIdModule* Out)
        {
            // The id is converted through the Id type's explicit uint conversion before any byte
            // of target is touched.
            uint id = (uint)Val;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) = 0;
            *(int*)((byte*)target + 4) &= -13381;
            *(int*)((byte*)target + 4) |= 3002;
            *(int*)((byte*)target + 4) &= -134201345;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) &= -2;
            // At this point the word at offset 0 is zero, and the word at offset 4 holds only the
            // bits left by the fixed mask sequence, with bit 0 cleared. The id and a FlaggedUint
            // view of target then go to Module1.SetFlaggedValue, so the final layout depends on
            // that helper.
            Module1.SetFlaggedValue((FlaggedUint*)target, id);
            // Because the same pointer comes back, a call can sit inside a larger expression that
            // goes on to use the initialised storage.
            return target;
        }

        /// <summary>
        /// Number-for-number cast; the editor's simulation kinds must keep the native numbering.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigDemoBankCardTerminalParams.TSimulationKind ToDemoSimulationKind(VelveTo.Configurator.BankCardTerminal.TDemoBankCardTerminalSimulationKinds Val, Selsavio.Cfg.CConfigDemoBankCardTerminalParams.TSimulationKind* Out)
        {
            return (Selsavio.Cfg.CConfigDemoBankCardTerminalParams.TSimulationKind)Val;
        }

        /// <summary>
        /// The U1 attributes make the bool cross the native boundary as a single byte, both as
        /// argument and as return value, instead of the four-byte BOOL used by default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool PassThroughBool([MarshalAs(UnmanagedType.U1)] bool Val, bool* Out)
        {
            return Val;
        }

        /// <summary>
        /// Narrowing in an unchecked context keeps only the low 16 bits. For example, 70000 becomes
        /// 4464 (70000 − 65536), while values up to 65535 arrive unchanged.
        /// </summary>
        public static unsafe ushort ToUShort(uint Val, ushort* Out)
        {
            return (ushort)Val;
        }

        /// <summary>
        /// Returns the value as is, since the uint already matches the native field type.
        /// </summary>
        public static unsafe uint PassThroughUInt(uint Val, uint* Out)
        {
            return Val;
        }

        /// <summary>
        /// Number-for-number cast into the validated barcode collector protocol enum.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols ToValidatedBarcodeCollectorProtocols(VelveTo.Configurator.TBarcodeCollectorProtocols Val, Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols)Val;
        }

        /// <summary>
        /// Number-for-number cast; the connection type values must line up on both sides.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigCipherLabBarcodeCollectorParams.TConnectionType ToCipherLabConnectionType(VelveTo.Configurator.TConnectionType Val, Selsavio.Cfg.CConfigCipherLabBarcodeCollectorParams.TConnectionType* Out)
        {
            return (Selsavio.Cfg.CConfigCipherLabBarcodeCollectorParams.TConnectionType)Val;
        }

        /// <summary>
        /// Number-for-number cast into the validated bill acceptor protocol enum.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TBillAcceptorProtocols ToValidatedBillAcceptorProtocols(VelveTo.Configurator.TBillAcceptorProtocols Val, Selsavio.Cfg.Configurator.Validated.TBillAcceptorProtocols* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TBillAcceptorProtocols)Val;
        }

        /// <summary>
        /// Fills a native level struct laid out as a double at offset 0 followed by a 32-bit flags
        /// word at offset 8.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CLevel* InitLevel(Selsavio.GkTypes.CLevel* target, double? Val, Selsavio.GkTypes.CLevel* Out)
        {
            // Null path: stores 0.0, builds the flags word from zero through the fixed mask
            // sequence and leaves bit 0 cleared.
            if (!Val.HasValue)
            {
                *(double*)target = 0.0;
                *(int*)((byte*)target + 8) = 0;
                *(int*)((byte*)target + 8) &= -11;
                *(int*)((byte*)target + 8) |= 20;
                *(int*)((byte*)target + 8) &= -258817;
                *(int*)((byte*)target + 8) |= 3296;
                *(int*)((byte*)target + 8) &= -2147221505;
                *(int*)((byte*)target + 8) &= -2;
                return target;
            }
            // This line is reached only when Val has a value, so reading Value cannot throw.
            double Val2 = Val.Value;
            *(double*)target = 0.0;
            *(int*)((byte*)target + 8) = 0;
            *(int*)((byte*)target + 8) &= -11;
            *(int*)((byte*)target + 8) |= 20;
            *(int*)((byte*)target + 8) &= -258817;
            *(int*)((byte*)target + 8) |= 3296;
            *(int*)((byte*)target + 8) &= -2147221505;
            *(int*)((byte*)target + 8) &= -2;
            *(double*)target = Val2;
            *(int*)((byte*)target + 8) |= 1;
            // The value path repeats the null path's initialisation exactly, then stores the
            // number and sets bit 0. For Val = 12.5, offset 0 holds 12.5 and bit 0 of the word at
            // offset 8 is 1; for null they are 0.0 and 0.
            return target;
        }

        /// <summary>
        /// All layout work is handed to Module1.zcf. The one-argument overload handles null, and
        /// the three-argument overload takes the number and a trailing 0 otherwise.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CVolumeLitre* InitVolumeLitre(Selsavio.GkTypes.CVolumeLitre* target, double? Val, Selsavio.GkTypes.CVolumeLitre* Out)
        {
            if (!Val.HasValue)
            {
                Module1.zcf(target);
                return target;
            }
            Module1.zcf(target, Val.Value, 0);
            return target;
        }

        /// <summary>
        /// Same shape as InitLevel, with a double at offset 0 and a flags word at offset 8, but
        /// with its own mask constants. Bit 0 of the flags word is set only when Val has a value:
        /// 3.0 gives 3.0 with bit 0 = 1, and null gives 0.0 with bit 0 = 0.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CJustValue* InitJustValue(Selsavio.GkTypes.CJustValue* target, double? Val, Selsavio.GkTypes.CJustValue* Out)
        {
            if (!Val.HasValue)
            {
                *(double*)target = 0.0;
                *(int*)((byte*)target + 8) = 0;
                *(int*)((byte*)target + 8) &= -31;
                *(int*)((byte*)target + 8) &= -258881;
                *(int*)((byte*)target + 8) |= 3232;
                *(int*)((byte*)target + 8) &= -2147221505;
                *(int*)((byte*)target + 8) &= -2;
                return target;
            }
            // Both words are rewritten from zero before the number is stored, so nothing left in
            // them from earlier use survives.
            double Val2 = Val.Value;
            *(double*)target = 0.0;
            *(int*)((byte*)target + 8) = 0;
            *(int*)((byte*)target + 8) &= -31;
            *(int*)((byte*)target + 8) &= -258881;
            *(int*)((byte*)target + 8) |= 3232;
            *(int*)((byte*)target + 8) &= -2147221505;
            *(int*)((byte*)target + 8) &= -2;
            *(double*)target = Val2;
            *(int*)((byte*)target + 8) |= 1;
            return target;
        }

        /// <summary>
        /// Number-for-number cast of the fuel kind setting.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TFuelKindFuelCfg ToValidatedFuelKindFuelCfg(VelveTo.Configurator.TFuelKindFuelCfg Val, Selsavio.Cfg.Configurator.Validated.TFuelKindFuelCfg* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TFuelKindFuelCfg)Val;
        }

        /// <summary>
        /// Number-for-number cast of the tax system choice.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TTaxSystem ToValidatedTaxSystem(VelveTo.Configurator.TTaxSystem Val, Selsavio.Cfg.Configurator.Validated.TTaxSystem* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TTaxSystem)Val;
        }

        /// <summary>
        /// Follows the same steps as InitModuleId with different constants for the word at offset
        /// 4. Here the id goes to Module1.SetRecordValue through a HeaderAkl view of target.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CIdFuelKind* InitFuelKindId(Selsavio.GkTypes.CIdFuelKind* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> Val, Selsavio.GkTypes.CIdFuelKind* Out)
        {
            uint id = (uint)Val;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) = 0;
            *(int*)((byte*)target + 4) &= -14183;
            *(int*)((byte*)target + 4) |= 2200;
            *(int*)((byte*)target + 4) &= -134201345;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) &= -2;
            Module1.SetRecordValue((HeaderAkl*)target, id);
            return target;
        }

        /// <summary>
        /// Number-for-number cast of the alarm level control kind.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TAlarmLevelControlKind ToValidatedAlarmLevelControlKind(VelveTo.Configurator.TAlarmLevelControlKind Val, Selsavio.Cfg.Configurator.Validated.TAlarmLevelControlKind* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TAlarmLevelControlKind)Val;
        }

        /// <summary>
        /// Each pump family has its own native controller kind and rounding enums, so each one
        /// needs its own editor enum and cast.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigAzt20PumpParams.TControllerKind ToAzt20ControllerKind(VelveTo.Configurator.TAzt20ControllerKind Val, Selsavio.Cfg.CConfigAzt20PumpParams.TControllerKind* Out)
        {
            return (Selsavio.Cfg.CConfigAzt20PumpParams.TControllerKind)Val;
        }

        /// <summary>
        /// Number-for-number cast; the rounding values must match the native numbering.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigAzt20PumpParams.TRounding ToAzt20Rounding(VelveTo.Configurator.TAzt20Rounding Val, Selsavio.Cfg.CConfigAzt20PumpParams.TRounding* Out)
        {
            return (Selsavio.Cfg.CConfigAzt20PumpParams.TRounding)Val;
        }

        /// <summary>
        /// Number-for-number cast of the protocol choice.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigIskraPumpParams.TProtocols ToIskraProtocols(VelveTo.Configurator.TIskraProtocols Val, Selsavio.Cfg.CConfigIskraPumpParams.TProtocols* Out)
        {
            return (Selsavio.Cfg.CConfigIskraPumpParams.TProtocols)Val;
        }

        public static unsafe Selsavio.Cfg.CConfigIskraPumpParams.TRounding ToIskraRounding(VelveTo.Configurator.TIskraRounding Val, Selsavio.Cfg.CConfigIskraPumpParams.TRounding* Out)
        {
            return (Selsavio.Cfg.CConfigIskraPumpParams.TRounding)Val;
        }

        /// <summary>
        /// Number-for-number cast of the protocol version.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion ToLanfengProtocolVersion(VelveTo.Configurator.TPumpLanfengProtocolVersions Val, Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* Out)
        {
            return (Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion)Val;
        }

        /// <summary>
        /// The target enum is nested in the validated config type, not in a params type.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds ToValidatedSankiProtocolKinds(VelveTo.Configurator.TPumpSankiProtocolKinds Val, Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds)Val;
        }

        public static unsafe Selsavio.Cfg.CConfigSankiAztPumpParams.TRounding ToSankiAztRounding(VelveTo.Configurator.TSankiAztRounding Val, Selsavio.Cfg.CConfigSankiAztPumpParams.TRounding* Out)
        {
            return (Selsavio.Cfg.CConfigSankiAztPumpParams.TRounding)Val;
        }

        public static unsafe Selsavio.Cfg.CConfigTA_KZNPumpParams.TRounding ToTaKznRounding(VelveTo.Configurator.TTA_KznRounding Val, Selsavio.Cfg.CConfigTA_KZNPumpParams.TRounding* Out)
        {
            return (Selsavio.Cfg.CConfigTA_KZNPumpParams.TRounding)Val;
        }

        public static unsafe Selsavio.Cfg.CConfigTokheimPumpParams.TRounding ToTokheimRounding(VelveTo.Configurator.TTokheimRounding Val, Selsavio.Cfg.CConfigTokheimPumpParams.TRounding* Out)
        {
            return (Selsavio.Cfg.CConfigTokheimPumpParams.TRounding)Val;
        }

        /// <summary>
        /// Number-for-number cast of the controller kind.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind ToUzsgControllerKind(VelveTo.Configurator.TPumpUZSGControllerKinds Val, Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* Out)
        {
            return (Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind)Val;
        }

        /// <summary>
        /// Number-for-number cast of the number width setting.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth ToValidatedTatsunoPdeNumberWidth(VelveTo.Configurator.TPumpTatsunoPDENumberWidth Val, Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth)Val;
        }

        public static unsafe Selsavio.Cfg.CConfigTatsunoStandardPumpParams.TControllerKind ToTatsunoStandardControllerKind(VelveTo.Configurator.TTatsunoStandardControllerKind Val, Selsavio.Cfg.CConfigTatsunoStandardPumpParams.TControllerKind* Out)
        {
            return (Selsavio.Cfg.CConfigTatsunoStandardPumpParams.TControllerKind)Val;
        }

        /// <summary>
        /// Same zero-and-mask initialisation with its own constants. The id is passed to
        /// Module1.SetIdValueChecked through an IdValue view of target.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CIdPayMode* InitPayModeId(Selsavio.GkTypes.CIdPayMode* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> Val, Selsavio.GkTypes.CIdPayMode* Out)
        {
            uint id = (uint)Val;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) = 0;
            *(int*)((byte*)target + 4) &= -13783;
            *(int*)((byte*)target + 4) |= 2600;
            *(int*)((byte*)target + 4) &= -134201345;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) &= -2;
            Module1.SetIdValueChecked((IdValue*)target, id);
            return target;
        }

        /// <summary>
        /// The source enum comes from the UI side, not from the configurator.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TUserScreen ToValidatedUserScreen(VelveTo.UiChief.TUserScreen Val, Selsavio.Cfg.Configurator.Validated.TUserScreen* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TUserScreen)Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TScannerProtocols ToValidatedScannerProtocols(VelveTo.Configurator.TScannerProtocols Val, Selsavio.Cfg.Configurator.Validated.TScannerProtocols* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TScannerProtocols)Val;
        }

        /// <summary>
        /// Number-for-number cast of the USB scanner kind.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigUsbScannerParams.TUsbScannerKinds ToUsbScannerKinds(VelveTo.Configurator.TUsbScannerKinds Val, Selsavio.Cfg.CConfigUsbScannerParams.TUsbScannerKinds* Out)
        {
            return (Selsavio.Cfg.CConfigUsbScannerParams.TUsbScannerKinds)Val;
        }

        /// <summary>
        /// Number-for-number cast of the magnetic track choice.
        /// </summary>
        public static unsafe Selsavio.Cfg.CConfigUsbScannerParams.TUsbMagneticCardReaderTracks ToUsbMagneticCardReaderTracks(VelveTo.Configurator.TUsbMagneticCardReaderTracks Val, Selsavio.Cfg.CConfigUsbScannerParams.TUsbMagneticCardReaderTracks* Out)
        {
            return (Selsavio.Cfg.CConfigUsbScannerParams.TUsbMagneticCardReaderTracks)Val;
        }

        /// <summary>
        /// Returns the value as is, since the byte already matches the native field.
        /// </summary>
        public static unsafe byte PassThroughByte(byte Val, byte* Out)
        {
            return Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TMifareScannerPortTypes ToValidatedMifareScannerPortTypes(VelveTo.Configurator.TMifareScannerPortTypes Val, Selsavio.Cfg.Configurator.Validated.TMifareScannerPortTypes* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TMifareScannerPortTypes)Val;
        }

        /// <summary>
        /// Behaves exactly like PassThroughUInt.
        /// </summary>
        public static unsafe uint PassThroughUIntCopy(uint Val, uint* Out)
        {
            return Val;
        }

        /// <summary>
        /// Same initialisation pattern for a fiscal register id. The id goes to
        /// Module1.SetIdValueIfValid through a CompactFlagWordWrapper view, so whether it is stored
        /// depends on that helper.
        /// </summary>
        public static unsafe Selsavio.GkTypes.CIdFiscalReg* InitFiscalRegId(Selsavio.GkTypes.CIdFiscalReg* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> Val, Selsavio.GkTypes.CIdFiscalReg* Out)
        {
            uint id = (uint)Val;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) = 0;
            *(int*)((byte*)target + 4) &= -13983;
            *(int*)((byte*)target + 4) |= 2400;
            *(int*)((byte*)target + 4) &= -134201345;
            *(int*)target = 0;
            *(int*)((byte*)target + 4) &= -2;
            Module1.SetIdValueIfValid((CompactFlagWordWrapper*)target, id);
            return target;
        }

        /// <summary>
        /// Number-for-number cast of the unit controller kind.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TUnitControllerKind ToValidatedUnitControllerKind(VelveTo.Configurator.TUnitControllerKind Val, Selsavio.Cfg.Configurator.Validated.TUnitControllerKind* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TUnitControllerKind)Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TPinPadProtocols ToValidatedPinPadProtocols(VelveTo.Configurator.TPinPadProtocols Val, Selsavio.Cfg.Configurator.Validated.TPinPadProtocols* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TPinPadProtocols)Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols ToValidatedTsTerminalProtocols(VelveTo.Configurator.TTsTerminalProtocols Val, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols)Val;
        }

        /// <summary>
        /// Serial port parity, stop bits and data bits each map by number, so the editor enums must
        /// follow the native numbering.
        /// </summary>
        public static unsafe Selsavio.Cfg.Configurator.Validated.TComPortParity ToValidatedComPortParity(VelveTo.Configurator.TComPortParity Val, Selsavio.Cfg.Configurator.Validated.TComPortParity* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TComPortParity)Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TComPortStopBits ToValidatedComPortStopBits(VelveTo.Configurator.TComPortStopBits Val, Selsavio.Cfg.Configurator.Validated.TComPortStopBits* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TComPortStopBits)Val;
        }

        public static unsafe Selsavio.Cfg.Configurator.Validated.TComPortDataBits ToValidatedComPortDataBits(VelveTo.Configurator.TComPortDataBits Val, Selsavio.Cfg.Configurator.Validated.TComPortDataBits* Out)
        {
            return (Selsavio.Cfg.Configurator.Validated.TComPortDataBits)Val;
        }

        /// <summary>
        /// Narrowing keeps only the low 8 bits. For example, 300 becomes 44 (300 − 256), while
        /// values up to 255 arrive unchanged.
        /// </summary>
        public static unsafe byte ToByteFromUInt(uint Val, byte* Out)
        {
            return (byte)Val;
        }
    }
}
