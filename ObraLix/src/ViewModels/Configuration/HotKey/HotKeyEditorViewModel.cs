/*
 * Builds, once at construction, the hot key lists for every hot key group of the configurator and
 * shows the list of the chosen group. The constructor stores the entries list, creates the log and
 * calls InitHotKeyGroups, which asks UpdateSelectedHotKeys for each group's keys; most groups take
 * their actions from the static m_HotKeysMap and look each action up in the entries list's
 * ActionEntries. Some groups also get pump, pay mode, payment or report form entries appended.
 * Selecting a group later only swaps HotKeys to the list built earlier for it, through the Catel
 * change callback on SelectedHotKeyGroup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel;
using Catel.Data;
using CoreCli.Log;
using CoreCs.MethodExt;

namespace ObraLix.ViewModels.Configuration.HotKey
{
    // HotKeyGroups inside the view model is its property; the enum goes by this name there.
    using HotKeyGroupsEnum = ObraLix.ViewModels.Configuration.HotKey.HotKeyGroups;

    /// <summary>
    /// Hot key editor view model.
    /// </summary>
    public class HotKeyEditorViewModel : GkViewModelBase
    {
        /// <summary>
        /// Register the SelectedHotKey property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedHotKeyProperty =
            RegisterProperty<HotKeyEditorViewModel, IHotKeyParams>(e => e.SelectedHotKey, () => default(IHotKeyParams));

        /// <summary>
        /// Register the SelectedHotKeyGropup property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedHotKeyGroupProperty =
            RegisterProperty<HotKeyEditorViewModel, HotKeyGroup>(
                e => e.SelectedHotKeyGroup,
                () => default(HotKeyGroup),
                (Model, Args) => Model.OnSelectedHotKeyGroupChanged());

        /// <summary>
        /// Register the HotKeys property so it is known in the class.
        /// </summary>
        public static readonly PropertyData HotKeysProperty =
            RegisterProperty<HotKeyEditorViewModel, ObservableCollection<IHotKeyParams>>(e => e.HotKeys, () => default(ObservableCollection<IHotKeyParams>));

        /// <summary>
        /// Source of every entry shown: ActionEntries for mapped actions, plus the pump, pay mode,
        /// additional payment and report form lists. It must be set before InitHotKeyGroups runs,
        /// because building the groups reads it.
        /// </summary>
        private readonly IHotKeyEntriesList m_HotKeyEntriesList;

        /// <summary>
        /// Checked for null in the constructor and kept for the life of the editor; no method here
        /// reads it.
        /// </summary>
        private readonly IFuelPumpConfigurator m_FuelPumpConfigurator;

        private readonly IPayModeConfigurator m_PayModeConfigurator;

        /// <summary>
        /// Static and shared by all instances; maps a group to its actions in display order. For
        /// example, Global lists 9 actions, so its list holds up to 9 entries; an action with no
        /// matching entry in ActionEntries is skipped. MainMenuReports has no key here, and
        /// indexing a missing group throws KeyNotFoundException, so UpdateSelectedHotKeys routes
        /// that group to InitMinMenuReports instead.
        /// </summary>
        internal static readonly Dictionary<HotKeyGroups, IList<TUserActions>> m_HotKeysMap =
            new Dictionary<HotKeyGroups, IList<TUserActions>>
                {
                    {
                        HotKeyGroupsEnum.Global,
                        new List<TUserActions>
                            {
                                TUserActions.CGkRefuelFuel,
                                TUserActions.CGkRefuelAdd,
                                TUserActions.CGkRefuelFinish,
                                TUserActions.FnSklad,
                                TUserActions.FnGarnir,
                                TUserActions.FnPlombir,
                                TUserActions.FnCashWithdraw,
                                TUserActions.FnCashMove,
                                TUserActions.FnPresetDisable
                            }
                    },
                    {
                        HotKeyGroupsEnum.MainMenu,
                        new List<TUserActions>
                            {
                                TUserActions.FnOutcome,
                                TUserActions.CComArmPrint,
                                TUserActions.FnSales,
                                TUserActions.FnProblems,
                                TUserActions.FnDiscount,
                                TUserActions.FnTest,
                                TUserActions.FnIncome,
                                TUserActions.F2PumpSales1,
                                TUserActions.F3PumpSales2,
                                TUserActions.F4PumpSales3,
                                TUserActions.F5PumpSales4,
                                TUserActions.FnReports,
                                TUserActions.FnShift,
                                TUserActions.F6Pump1Liters,
                                TUserActions.F7Pump2Liters,
                                TUserActions.F8Pump3Liters,
                                TUserActions.F9Pump4Liters,
                                TUserActions.FnPumpCounters,
                                TUserActions.FnAbout,
                                TUserActions.FnCashResults,
                                TUserActions.FnFuelRemainder,
                                TUserActions.F1FreeCheque,
                                TUserActions.FnClear,
                                TUserActions.FnTestCounter
                            }
                    },
                    {
                        HotKeyGroupsEnum.SalesScreen,
                        new List<TUserActions>
                            {
                                TUserActions.FnCash
                            }
                    },
                    {
                        HotKeyGroupsEnum.BasketScreen,
                        new List<TUserActions>
                            {
                                TUserActions.F1F4PumpPayAmountIncrement,
                                TUserActions.F1F4PumpPayVolumeIncrement,
                                TUserActions.F1F4PumpFuel,
                                TUserActions.F1F4PumpLPG,
                                TUserActions.F1F4PumpGas,
                                TUserActions.F1F4PumpPetrol1,
                                TUserActions.F1F4PumpPetrol2,
                                TUserActions.F1F4PumpPetrol3,
                                TUserActions.F1F4PumpPetrol4,
                                TUserActions.F1F4PumpPetrol5,
                                TUserActions.F1F4PumpPetrol6,
                                TUserActions.F1F4PumpPetrol7,
                                TUserActions.F1F4PumpPetrol8,
                                TUserActions.F1F4PumpPetrol9,
                                TUserActions.FnPromocode,
                                TUserActions.FnP1GoodsReturn,
                                TUserActions.FnP2GoodsReturn,
                                TUserActions.FnP3GoodsReturn,
                                TUserActions.FnP4GoodsReturn,
                                TUserActions.F1F4PumpKV,
                                TUserActions.F1F4PumpCash,
                                TUserActions.PayModeMoney,
                                TUserActions.PayModeCard,
                                TUserActions.SecondScreenTriangle,
                                TUserActions.SecondScreenArrowLeft,
                                TUserActions.SecondScreenArrowRight,
                                TUserActions.SecondScreenHomeID
                            }
                    },
                    {
                        HotKeyGroupsEnum.LegacySalesScreen,
                        new List<TUserActions>
                            {
                                TUserActions.LegacyPumpPayAmountIncrement,
                                TUserActions.LegacyPumpPayVolumeIncrement,
                                TUserActions.LegacyPumpFuel,
                                TUserActions.LegacyPumpLPG,
                                TUserActions.LegacyPumpGas,
                                TUserActions.LegacyPumpPetrol1,
                                TUserActions.LegacyPumpPetrol2,
                                TUserActions.LegacyPumpPetrol3,
                                TUserActions.LegacyPumpPetrol4,
                                TUserActions.LegacyPumpPetrol5,
                                TUserActions.PayAmountIncrementAll,
                                TUserActions.PayVolumeIncrementAll,
                                TUserActions.LegacyPayModeMoney
                            }
                    },
                    {
                        HotKeyGroupsEnum.PumpCountersScreen,
                        new List<TUserActions>
                            {
                                TUserActions.PumpCountersWriteDown
                            }
                    },
                    {
                        HotKeyGroupsEnum.RemainingFuelScreen,
                        new List<TUserActions>
                            {
                                TUserActions.RemainderPump1,
                                TUserActions.RemainderPump2,
                                TUserActions.RemainderPump3,
                                TUserActions.RemainderPump4,
                                TUserActions.RemainderOkButton,
                                TUserActions.RemainderPlusButton,
                                TUserActions.RemainderMinusButton
                            }
                    },
                    {
                        HotKeyGroupsEnum.ShiftScreen,
                        new List<TUserActions>
                            {
                                TUserActions.ShiftOpen,
                                TUserActions.ShiftClose,
                                TUserActions.ShiftReopen
                            }
                    },
                    {
                        HotKeyGroupsEnum.ProblemsScreen,
                        new List<TUserActions>
                            {
                                TUserActions.ProblemComPortConnection
                            }
                    },
                    {
                        HotKeyGroupsEnum.AboutScreen,
                        new List<TUserActions>
                            {
                                TUserActions.AboutUtmProtecting,
                                TUserActions.AboutGcConfiguration
                            }
                    },
                    {
                        HotKeyGroupsEnum.CashResultsScreen,
                        new List<TUserActions>
                            {
                                TUserActions.CashResultsCashierInfo,
                                TUserActions.CashResultsIncassation
                            }
                    },
                    {
                        HotKeyGroupsEnum.IncomeScreen,
                        new List<TUserActions>
                            {
                                TUserActions.IncomeOk
                            }
                    },
                    {
                        HotKeyGroupsEnum.OutcomeScreen,
                        new List<TUserActions>
                            {
                                TUserActions.OutcomeOk
                            }
                    },
                    {
                        HotKeyGroupsEnum.FreeChequeScreen,
                        new List<TUserActions>
                            {
                                TUserActions.FreeChequeOk
                            }
                    },
                    {
                        HotKeyGroupsEnum.Reports,
                        new List<TUserActions>
                            {
                                TUserActions.ReportCreate,
                                TUserActions.ReportExport,
                                TUserActions.ReportOpen,
                                TUserActions.ReportSend,
                                TUserActions.ReportDebugSend,
                                TUserActions.ReportResetParams,
                                TUserActions.ReportClose
                            }
                    },
                    {
                        HotKeyGroupsEnum.GoodsReturn,
                        new List<TUserActions> {
                            TUserActions.GoodsReturnSaveReturn
                        }
                    }
                };

        /// <summary>
        /// Starts as null and is replaced in the constructor before InitHotKeyGroups runs, because
        /// that method calls DuplicateAdd on it for every group.
        /// </summary>
        private CoreCli.Log.ILog m_Log = null;



        /// <summary>
        /// Initializes a new instance of the <see cref="HotKeyEditorViewModel"/> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">HotKeyEntriesList list is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException">FuelPumpConfigurator is <see langword="null" />.</exception>
        /// <exception cref="ArgumentNullException">PayModeConfigurator is <see langword="null" />.</exception>
        public HotKeyEditorViewModel(IHotKeyEntriesList HotKeyEntriesList, IFuelPumpConfigurator FuelPumpConfigurator, IPayModeConfigurator PayModeConfigurator, CoreCli.Log.ILog Log)
        {
            // Only the three configuration arguments are checked; Log goes to CreateLog without a
            // check here.
            Argument.IsNotNull("FuelPumpConfigurator", FuelPumpConfigurator);
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Argument.IsNotNull("HotKey", HotKeyEntriesList);

            // The log must exist before InitHotKeyGroups, which passes m_Log.DuplicateAdd with the
            // group name into each HotKeyGroup.
            m_Log = base.CreateLog(Log);

            m_HotKeyEntriesList = HotKeyEntriesList;
            m_FuelPumpConfigurator = FuelPumpConfigurator;
            m_PayModeConfigurator = PayModeConfigurator;

            // Must follow the field assignments: every group's list is built from
            // m_HotKeyEntriesList and m_Log in this call, and it is not built again later.
            InitHotKeyGroups();

            // Shows the Global keys at start while SelectedHotKeyGroup is still at its default;
            // setting HotKeys directly does not change the selection.
            HotKeys = GetGroupHotKeys(HotKeyGroupsEnum.Global);
        }

        /// <summary>
        /// Returns the hot keys already built for a group in InitHotKeyGroups rather than building
        /// them again, so the entries shown are the ones held by that HotKeyGroup.
        /// </summary>
        private ObservableCollection<IHotKeyParams> GetGroupHotKeys(HotKeyGroups GroupName)
        {
            // Linear search that takes the first group with a matching enum value; the result is
            // null if Groups has no such group, and the method then returns null.
            var targetGroup = Groups.FirstOrDefault(Group => Group.Group == GroupName);

            return targetGroup != null ? targetGroup.HotKeys : null;
        }

        /// <summary>
        /// Gets the hotKeyGroups.
        /// </summary>
        /// <value>The hotKeyGroups.</value>
        public ObservableCollection<HotKeyGroups> HotKeyGroups { get; private set; }
        /// <summary>
        /// Filled together with HotKeyGroups in the same loop, so both collections follow the order
        /// returned by EnumItemsListGenerator; each item pairs a group value with its prebuilt hot
        /// keys.
        /// </summary>
        public ObservableCollection<HotKeyGroup> Groups { get; private set; }

        /// <summary>
        /// Gets the hotKeys.
        /// </summary>
        /// <value>The hotKeys.</value>
        public ObservableCollection<IHotKeyParams> HotKeys
        {
            // Backed by Catel property data, so a new value raises a change notification for
            // bindings.
            get { return this.GetValue<ObservableCollection<IHotKeyParams>>(HotKeysProperty); }
            // Private: only the constructor and the group selection callback replace the shown
            // list.
            private set { this.SetValue(HotKeysProperty, value); }
        }

        /// <summary>
        /// Gets or sets the hotKeyGroup.
        /// </summary>
        /// <value>The hotKeyGroup.</value>
        public HotKeyGroup SelectedHotKeyGroup
        {
            get { return this.GetValue<HotKeyGroup>(SelectedHotKeyGroupProperty); }
            set
            {
                // Catel calls OnSelectedHotKeyGroupChanged, which is registered with this property
                // above, when the value changes, and that callback switches HotKeys.
                this.SetValue(SelectedHotKeyGroupProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the activeHotKey.
        /// </summary>
        /// <value>The activeHotKey.</value>
        public IHotKeyParams SelectedHotKey
        {
            get { return this.GetValue<IHotKeyParams>(SelectedHotKeyProperty); }
            set { this.SetValue(SelectedHotKeyProperty, value);}
        }

        /// <summary>
        /// Chooses how each group's list is built. Most cases use only the mapped actions;
        /// SalesScreen, BasketScreen and LegacySalesScreen also append extra entry lists, and
        /// MainMenuReports uses report form entries alone. Any group not listed falls to the
        /// default and gets a null list.
        /// </summary>
        private ObservableCollection<IHotKeyParams> UpdateSelectedHotKeys(HotKeyGroups HotKeyGroup)
        {
            switch (HotKeyGroup)
            {
                case HotKeyGroupsEnum.Global:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.MainMenu:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.MainMenuReports:
                    // The only group built without m_HotKeysMap, which has no key for it.
                    return InitMinMenuReports();
                case HotKeyGroupsEnum.SalesScreen:
                    return InitSalesScreenHotKeys();
                case HotKeyGroupsEnum.BasketScreen:
                    return InitBasketAllHotKeys();
                case HotKeyGroupsEnum.LegacySalesScreen:
                    return InitLegacyAllHotKeys();
                case HotKeyGroupsEnum.PumpCountersScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.RemainingFuelScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.ShiftScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.ProblemsScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.AboutScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.CashResultsScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.IncomeScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.OutcomeScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.FreeChequeScreen:
                    return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroup));
                case HotKeyGroupsEnum.Reports:
                    return InitReportHotKeys();
                case HotKeyGroupsEnum.GoodsReturn:
                    return InitGoodsReturnHotKeys();
                default:
                    // A null list goes into that HotKeyGroup, so selecting such a group sets
                    // HotKeys to whatever that group holds.
                    return null;
            }
        }

        /// <summary>
        /// Runs from the Catel change callback. It does not build anything and only picks the
        /// group's stored list.
        /// </summary>
        private void OnSelectedHotKeyGroupChanged()
        {
            // Clearing the selection empties the view by setting HotKeys to null instead of
            // keeping the previous group's keys.
            if (SelectedHotKeyGroup == null)
            {
                HotKeys = null;
                return;
            }

            HotKeys = GetGroupHotKeys(SelectedHotKeyGroup.Group);
        }

        private void InitHotKeyGroups()
        {
            HotKeyGroups = new ObservableCollection<HotKeyGroups>();
            Groups = new ObservableCollection<HotKeyGroup>();

            // Every value the generator returns gets a group; its order sets the order of
            // HotKeyGroups and Groups.
            var groups = EnumItemsListGenerator.GetItems<HotKeyGroups>(null);

            foreach (var group in groups)
            {
                this.HotKeyGroups.Add(group);
                // Builds the keys for this group at once through UpdateSelectedHotKeys, which
                // reads m_HotKeyEntriesList, and gives the group a log from m_Log.DuplicateAdd
                // called with the group's enum name.
                this.Groups.Add(new HotKeyGroup(group, UpdateSelectedHotKeys(group), m_Log.DuplicateAdd(group.ToString())));
            }
        }


        /// <summary>
        /// Mapped actions come first and pump entries follow. For example, with FnCash present in
        /// ActionEntries and four pump entries, the list holds 5 items with FnCash first.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitSalesScreenHotKeys()
        {
            var HotKeys = InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroupsEnum.SalesScreen));

            m_HotKeyEntriesList.PumpEntries.ForEach(HotKeys.Add);

            return HotKeys;
        }


        /// <summary>
        /// Order is the mapped actions (up to 27), then pump, pay mode and additional payment
        /// entries. The lists are copied into a new collection here, so entries added to those
        /// lists later do not appear in this group.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitBasketAllHotKeys()
        {
            var HotKeys = InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroupsEnum.BasketScreen));

            m_HotKeyEntriesList.PumpEntries.ForEach(HotKeys.Add);
            m_HotKeyEntriesList.PayModeEntries.ForEach(HotKeys.Add);
            m_HotKeyEntriesList.AdditionalPaymentEntries.ForEach(HotKeys.Add);

            return HotKeys;
        }

        /// <summary>
        /// Same layout as the basket list but from the legacy lists: up to 13 mapped actions, then
        /// legacy pump, pay mode and additional payment entries.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitLegacyAllHotKeys()
        {
            var HotKeys = InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroupsEnum.LegacySalesScreen));

            m_HotKeyEntriesList.LegacyPumpEntries.ForEach(HotKeys.Add);
            m_HotKeyEntriesList.LegacyPayModeEntries.ForEach(HotKeys.Add);
            m_HotKeyEntriesList.LegacyAdditionalPaymentEntries.ForEach(HotKeys.Add);

            return HotKeys;
        }


        /// <summary>
        /// Wraps the entries in a new collection in the order given; each IHotKeyEntry of
        /// TUserActions is added as an IHotKeyParams. An empty input gives an empty collection, not
        /// null.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitHotKeysWithActions(IEnumerable<IHotKeyEntry<TUserActions>> Actions)
        {
            var hotKeys = new ObservableCollection<IHotKeyParams>();

            Actions.ForEach(hotKeys.Add);

            return hotKeys;
        }

        /// <summary>
        /// Holds only report form entries, with no action entries at all.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitMinMenuReports()
        {
            var hotKeys = new ObservableCollection<IHotKeyParams>();
            
            m_HotKeyEntriesList.ReportFormEntries.ForEach(hotKeys.Add);

            return hotKeys;
        }

        /// <summary>
        /// Builds the list the same way as the generic mapped cases: up to 7 report actions, in map
        /// order.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitReportHotKeys()
        {
            return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroupsEnum.Reports));
        }

        /// <summary>
        /// Mapped path with a single action, GoodsReturnSaveReturn, so the list has at most one
        /// item.
        /// </summary>
        private ObservableCollection<IHotKeyParams> InitGoodsReturnHotKeys()
        {
            return InitHotKeysWithActions(ActionFromHotkeyGroup(HotKeyGroupsEnum.GoodsReturn));
        }

        /// <summary>
        /// Indexes the map directly, so a group without a key throws KeyNotFoundException;
        /// UpdateSelectedHotKeys only calls it for mapped groups.
        /// </summary>
        private List<IHotKeyEntry<TUserActions>> ActionFromHotkeyGroup(HotKeyGroups Group)
        {
            return ActionFromUserActions(m_HotKeysMap[Group]);
        }

        /// <summary>
        /// Keeps the order of UserActions, not the order of ActionEntries. For example, if
        /// ActionEntries holds entries for only ShiftOpen and ShiftReopen, the ShiftScreen list is
        /// those two, in that order.
        /// </summary>
        private List<IHotKeyEntry<TUserActions>> ActionFromUserActions(IList<TUserActions> UserActions)
        {
            var result = new List<IHotKeyEntry<TUserActions>>();

            foreach (var userAction in UserActions)
            {
                // Scans ActionEntries once for each action; if two entries share a key, the first
                // one wins.
                var key = m_HotKeyEntriesList.ActionEntries.FirstOrDefault(Hotkey => Hotkey.Key == userAction);
                // An action with no configured entry is skipped, so a group can end up shorter
                // than its map list or empty.
                if (key != null)
                {
                    result.Add(key);
                }
            }

            return result;
        }
    }
}
