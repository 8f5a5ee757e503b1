/*
 * Write side of hot key configuration for the CMisc configurator. Each target group has two
 * setters, each returning a CoreCli.Result. SetXHotKey takes the target key, a UInt32 virtual key
 * code and four modifier flags (Ctrl, Alt, Shift, Win). SetXHotKeyHint stores a text hint. The
 * same fields are read back through IGkHotKeyEntry (GetVirtualKeyCode, GetIsCtrl, GetHint and so
 * on).
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using System;
using System.Runtime.InteropServices;


namespace VelveTo.Configurator.HotKey
{
    public interface IGkHotKeyConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CMisc>
    {
        /// <summary>
        /// The four modifier bools are marshalled as single bytes (UnmanagedType.U1). Every setter
        /// lists them in the order Ctrl, Alt, Shift, Win, so keep both the attribute and that order
        /// when adding a group.
        /// </summary>
        CoreCli.Result SetPumpHotKey(Id<CPump> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetPumpHotKeyHint(Id<CPump> Id, string Hint);

        CoreCli.Result SetLegacyPumpHotKey(Id<CPump> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetLegacyPumpHotKeyHint(Id<CPump> Id, string Hint);

        CoreCli.Result SetPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetPayModeHotKeyHint(Id<CPayMode> Id, string Hint);

        CoreCli.Result SetLegacyPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetLegacyPayModeHotKeyHint(Id<CPayMode> Id, string Hint);

        CoreCli.Result SetAdditionalPaymentPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetAdditionalPaymentPayModeHotKeyHint(Id<CPayMode> Id, string Hint);

        CoreCli.Result SetLegacyAdditionalPaymentPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetLegacyAdditionalPaymentPayModeHotKeyHint(Id<CPayMode> Id, string Hint);

        CoreCli.Result SetReportFormHotKey(Id<CReportForm> Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetReportFormHotKeyHint(Id<CReportForm> Id, string Hint);

        /// <summary>
        /// Actions are identified by a TUserActions value instead of an Id, matching
        /// IGkHotKeyEntry&lt;TUserActions&gt; on the read side.
        /// </summary>
        CoreCli.Result SetActionHotKey(TUserActions Id, UInt32 VirtualKey, [MarshalAs(UnmanagedType.U1)] bool Ctrl, [MarshalAs(UnmanagedType.U1)] bool Alt, [MarshalAs(UnmanagedType.U1)] bool Shift, [MarshalAs(UnmanagedType.U1)] bool Win);

        CoreCli.Result SetActionHotKeyHint(TUserActions Id, string Hint);
    }
}
