/*
 * Keeps hot key tables for pumps, pay modes, additional payments, report forms and screen actions;
 * pumps, pay modes and additional payments also have a separate legacy list. Sync reads each table
 * from an IGkHotKeysManager, converts every entry into DeviceHotKeyInfo or UserActionHotKeyInfo
 * and replaces the matching list. Actions on the deprecated list are left out. The lists are
 * created once in the constructor and then cleared and refilled, so references to them stay the
 * same objects across syncs.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Keyboard;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace ObraLix.Services.KeyboardNavigation.impl
{
    internal class GasKitHotKeysManager : HotKeysManager<TUserActions>, IGasKitHotKeysManager, IUpdatableKeyboardManager
    {
        private readonly ILog m_Log;

        public IList<DeviceHotKeyInfo<CPump>> CommonPumps { get; private set; }
        public IList<DeviceHotKeyInfo<CPump>> LegacyPumps { get; private set; }
        public IList<DeviceHotKeyInfo<CPayMode>> LegacyPayModes { get; private set; }
        public IList<DeviceHotKeyInfo<CPayMode>> AdditionalPayments { get; private set; }
        public IList<DeviceHotKeyInfo<CPayMode>> LegacyAdditionalPayments { get; private set; }
        public IList<DeviceHotKeyInfo<CReportForm>> Reports { get; private set; }
        public IList<DeviceHotKeyInfo<CPayMode>> CommonPayModes { get; private set; }
        /// <summary>
        /// Actions whose hot keys are dropped during sync. The constructor fills this list before
        /// any Sync call, and Sync needs it to be non-null.
        /// </summary>
        private IList<TUserActions> DeprecatedActions { get; set; }

        public GasKitHotKeysManager(ILog Log)
            : base(Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
            CommonPumps = new List<DeviceHotKeyInfo<CPump>>();
            LegacyPumps = new List<DeviceHotKeyInfo<CPump>>();
            CommonPayModes = new List<DeviceHotKeyInfo<CPayMode>>();
            LegacyPayModes = new List<DeviceHotKeyInfo<CPayMode>>();
            AdditionalPayments = new List<DeviceHotKeyInfo<CPayMode>>();
            LegacyAdditionalPayments = new List<DeviceHotKeyInfo<CPayMode>>();
            Reports = new List<DeviceHotKeyInfo<CReportForm>>();
            InitDeprecatedActions();
        }

        private void InitDeprecatedActions()
        {
            DeprecatedActions = new List<TUserActions>
            {
                TUserActions.NotUsed,
                TUserActions.ButtonGreenLeft,
                TUserActions.ButtonGreenRight,
                TUserActions.ButtonGreeenUp,
                TUserActions.ButtonGreenDown,
                TUserActions.ControlPumpF4,
                TUserActions.ControlPumpF5,
                TUserActions.ControlPumpF7,
                TUserActions.ControlPumpF8,
                TUserActions.ChangeTapeControlMode
            };
        }

        public void Sync(IGkHotKeysManager GkHotKeysManager)
        {
            using (m_Log.DebugRegion("Sync()"))
            {
                // With no source nothing changes, and the previous tables stay as they were.
                if (GkHotKeysManager == null)
                    return;
                UpdateDeviceHotKeys(GkHotKeysManager.GetPumpHotKeys(), CommonPumps, m_Log.DuplicateAdd("Pumps"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetLegacyPumpHotKeys(), LegacyPumps, m_Log.DuplicateAdd("LegacyPumps"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetPayModeHotKeys(), CommonPayModes, m_Log.DuplicateAdd("CommonPayModes"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetLegacyPayModeHotKeys(), LegacyPayModes, m_Log.DuplicateAdd("LegacyPayModes"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetAdditionalPaymentPayModeHotKeys(), AdditionalPayments, m_Log.DuplicateAdd("AdditionalPayments"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetLegacyAdditionalPaymentPayModeHotKeys(), LegacyAdditionalPayments, m_Log.DuplicateAdd("LegacyAdditionalPayments"));
                UpdateDeviceHotKeys(GkHotKeysManager.GetReportFormHotKeys(), Reports, m_Log.DuplicateAdd("Reports"));
                // UserActions is the list kept by the base HotKeysManager. It is refilled here in
                // the same way as the device tables, but with the deprecated filter applied.
                UpdateUserActionHotKeys(GkHotKeysManager.GetScreenHotKeys(), UserActions, m_Log.DuplicateAdd("Actions"));

                var allHotKeys =
                    CommonPumps.Cast<object>()
                        .Concat(LegacyPumps.Cast<object>())
                        .Concat(CommonPayModes.Cast<object>())
                        .Concat(LegacyPayModes.Cast<object>())
                        .Concat(AdditionalPayments.Cast<object>())
                        .Concat(LegacyAdditionalPayments.Cast<object>())
                        .Concat(UserActions.Cast<object>())
                        .Concat(Reports.Cast<object>())
                        .ToList();

                var count = allHotKeys.Count;
            }
        }

        /// <summary>
        /// Returns the default value for every action, deprecated or not.
        /// </summary>
        protected override UserActionHotKeyInfo<TUserActions> InternalGetActionHotKey(TUserActions Action)
        {
            IsDeprecatedAction(Action);

            return default(UserActionHotKeyInfo<TUserActions>);
        }

        private void UpdateUserActionHotKeys(IList<HotKey<TUserActions>> NewUserActionHotkeys,
            IList<UserActionHotKeyInfo<TUserActions>> DestinationHotKeys, ILog Log)
        {
            // A null table leaves the destination as it was, while an empty table clears it. For
            // example, two old entries stay after a null table but are gone after an empty list.
            if (NewUserActionHotkeys == null)
                return;

            DestinationHotKeys.Clear();

            foreach (var newHotKeyInfo in NewUserActionHotkeys)
            {
                // Example: a ControlPumpF4 entry in the source is skipped, so it never appears in
                // UserActions.
                if (DeprecatedActions.Contains(newHotKeyInfo.Key))
                    continue;

                var info = HotKeyToKeyInfoConverter.ConvertUserActionKeyInfo(newHotKeyInfo);

                if (Log.IsTrace())
                    Log.Trace("{0} - {1}", newHotKeyInfo.Key, HotKeyInfo.HotKeyToText(info.HotKeyInfo));

                DestinationHotKeys.Add(info);
            }
        }

        private void UpdateDeviceHotKeys<T>(IList<HotKey<Id<T>>> NewDeviceHotkeys,
            IList<DeviceHotKeyInfo<T>> DestinationHotKeys, ILog Log)
        {
            if (NewDeviceHotkeys == null)
                return;

            // Clearing and then refilling makes this a replace, not a merge, and keeps the same
            // list object.
            DestinationHotKeys.Clear();

            foreach (var newHotKeyInfo in NewDeviceHotkeys)
            {
                var info = ConvertIdKeyInfo(newHotKeyInfo);

                if (Log.IsTrace())
                    Log.Trace("{0} - {1}", newHotKeyInfo.Key, HotKeyInfo.HotKeyToText(info.HotKeyInfo));

                DestinationHotKeys.Add(info);
            }
        }

        private static DeviceHotKeyInfo<T> ConvertIdKeyInfo<T>(HotKey<Id<T>> HotKey)
        {
            // The modifiers and the virtual key code are each translated to the keyboard types,
            // and the hint is passed through unchanged.
            var hotKeyInfo = new HotKeyInfo(
                HotKeyToKeyInfoConverter.ConvertModifiers(HotKey.Modifiers),
                HotKeyToKeyInfoConverter.ConvertVirtualKeyCode(HotKey.VirtualKeyCode),
                HotKey.Hint);

            // The entry is built through the constructor, so IsInitialized is true for every
            // synced entry.
            var idKeyItem = new DeviceHotKeyInfo<T>(HotKey.Key, hotKeyInfo);

            return idKeyItem;
        }

        private bool IsDeprecatedAction(TUserActions Action)
        {
            return DeprecatedActions.Contains(Action);
        }
    }
}
