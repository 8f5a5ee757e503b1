using System.Collections.Generic;
using CoreCs.BaseTypes;
using Selsavio.GkMisc;
using VelveTo.Keyboard;

namespace VelveTo.impl
{
    // Hot keys of the workplace configuration, read from the native hot-key lists one by one.
    internal partial class CKeyboardSettingsReader
    {
        private static unsafe IList<HotKey<Id<CPump>>> ConvertPumpHotKeys(MiscAca* HotKeys, IList<HotKey<Id<CPump>>> List)
        {
            uint Count = Module1.PumpHotKeysGetCount(HotKeys);
            for (uint Index = 0; Index < Count; Index++)
            {
                List.Add(new HotKey<Id<CPump>>(Module1.PumpHotKeysGetVirtualKeyCode(HotKeys, Index), (Modifiers)Module1.PumpHotKeysGetModifiers(HotKeys, Index),
                    new string(Module1.PumpHotKeysGetHint(HotKeys, Index)), new Id<CPump>(Module1.PumpHotKeysGetPumpId(HotKeys, Index))));
            }
            return List;
        }

        private static unsafe IList<HotKey<Id<CPayMode>>> ConvertPayModeHotKeys(MiscAcb* HotKeys, IList<HotKey<Id<CPayMode>>> List)
        {
            uint Count = Module1.PayModeHotKeysGetCount(HotKeys);
            for (uint Index = 0; Index < Count; Index++)
            {
                List.Add(new HotKey<Id<CPayMode>>(Module1.PayModeHotKeysGetVirtualKeyCode(HotKeys, Index), (Modifiers)Module1.PayModeHotKeysGetModifiers(HotKeys, Index),
                    new string(Module1.PayModeHotKeysGetHint(HotKeys, Index)), new Id<CPayMode>(Module1.PayModeHotKeysGetPayModeId(HotKeys, Index))));
            }
            return List;
        }

        private static unsafe IList<HotKey<Id<CReportForm>>> ConvertReportFormHotKeys(MiscAcd* HotKeys, IList<HotKey<Id<CReportForm>>> List)
        {
            uint Count = Module1.ReportFormHotKeysGetCount(HotKeys);
            for (uint Index = 0; Index < Count; Index++)
            {
                List.Add(new HotKey<Id<CReportForm>>(Module1.ReportFormHotKeysGetVirtualKeyCode(HotKeys, Index), (Modifiers)Module1.ReportFormHotKeysGetModifiers(HotKeys, Index),
                    new string(Module1.ReportFormHotKeysGetHint(HotKeys, Index)), new Id<CReportForm>(Module1.ReportFormHotKeysGetReportFormId(HotKeys, Index))));
            }
            return List;
        }

        private static unsafe IList<HotKey<VelveTo.Configurator.TUserActions>> ConvertScreenHotKeys(MiscAcc* HotKeys, IList<HotKey<VelveTo.Configurator.TUserActions>> List)
        {
            uint Count = Module1.ScreenHotKeysGetCount(HotKeys);
            for (uint Index = 0; Index < Count; Index++)
            {
                List.Add(new HotKey<VelveTo.Configurator.TUserActions>(Module1.ScreenHotKeysGetVirtualKeyCode(HotKeys, Index), (Modifiers)Module1.ScreenHotKeysGetModifiers(HotKeys, Index),
                    new string(Module1.ScreenHotKeysGetHint(HotKeys, Index)), (VelveTo.Configurator.TUserActions)Module1.ScreenHotKeysGetUserAction(HotKeys, Index)));
            }
            return List;
        }
    }
}
