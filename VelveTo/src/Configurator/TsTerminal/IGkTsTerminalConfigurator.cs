/*
 * Declares how terminal settings are written. Each setter takes the id of the CTsTerminal to
 * change and one new value, and reports its outcome as a Result. GetTsTerminalSectionErrors
 * returns the section's errors as strings and reports its own status through the out Result. The
 * setters fall into groups: driver protocol and module, numbering and user comment, and the Ts002
 * serial-port and device block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.TsTerminal
{
    public interface IGkTsTerminalConfigurator : IGkConfigurator<CTsTerminal>
    {
        Result SetDriverProtocol(Id<CTsTerminal> Id, TTsTerminalProtocols Value);
        Result SetModuleId(Id<CTsTerminal> Id, Id<CModule> Value);
        List<string> GetTsTerminalSectionErrors(out Result Res);

        //
        // BaseBSection
        //

        // Нумератор
        Result SetNum(Id<CTsTerminal> TsTerminalId, Num<CTsTerminal> Num);

        // Описание
        Result SetUserComment(Id<CTsTerminal> TsTerminalId, String UserComment);

        //
        // Ts002Section
        //

        Result SetTs002TsTerminalComPortNumber(Id<CTsTerminal> Id, UInt32 Value);
        Result SetTs002TsTerminalComPortBaudRate(Id<CTsTerminal> Id, UInt32 Value);
        /// <summary>
        /// MarshalAs U1 makes this Boolean cross an unmanaged boundary as one byte. Every Boolean
        /// setter in this interface does the same.
        /// </summary>
        Result SetTs002TsTerminalComPortIsOnFailReopen(Id<CTsTerminal> Id, [MarshalAs(UnmanagedType.U1)] Boolean Value);
        Result SetTs002TsTerminalIsExtendedComPortParams(Id<CTsTerminal> Id, [MarshalAs(UnmanagedType.U1)] Boolean Value);
        Result SetTs002TsTerminalComPortParity(Id<CTsTerminal> Id, TComPortParity Value);
        Result SetTs002TsTerminalComPortStopBits(Id<CTsTerminal> Id, TComPortStopBits Value);
        Result SetTs002TsTerminalComPortDataBits(Id<CTsTerminal> Id, TComPortDataBits Value);
        Result SetTs002TsTerminalDeviceAddress(Id<CTsTerminal> Id, UInt32 Value);
        Result SetTs002TsTerminalIsAutoDecreaseBrightness(Id<CTsTerminal> Id, [MarshalAs(UnmanagedType.U1)] Boolean Value);
    }
}
