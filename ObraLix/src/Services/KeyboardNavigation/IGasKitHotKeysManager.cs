/*
 * Hot-key manager for user actions that also exposes per-device hot-key lists. It keeps pumps, pay
 * modes and additional payments in both a common set and a legacy set, plus report forms. Each
 * list holds DeviceHotKeyInfo entries typed by the device or form class.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using System.Collections.Generic;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace ObraLix.Services.KeyboardNavigation
{
    public interface IGasKitHotKeysManager : IHotKeysManager<TUserActions>
    {
        IList<DeviceHotKeyInfo<CPump   >> CommonPumps      { get; }
        IList<DeviceHotKeyInfo<CPayMode>> CommonPayModes   { get; }

        IList<DeviceHotKeyInfo<CPump   >> LegacyPumps      { get; }
        IList<DeviceHotKeyInfo<CPayMode>> LegacyPayModes   { get; }

        IList<DeviceHotKeyInfo<CPayMode   >> AdditionalPayments      { get; }
        IList<DeviceHotKeyInfo<CPayMode   >> LegacyAdditionalPayments{ get; }

        IList<DeviceHotKeyInfo<CReportForm>> Reports       { get; }
    }
}
