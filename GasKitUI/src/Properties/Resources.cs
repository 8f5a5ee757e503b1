/*
 * Provides read-only static string properties on the internal Resources class, and each property
 * fetches one entry from the class's ResourceManager by a fixed key. Every getter passes a key
 * equal to its own property name and the shared static resourceCulture, so all lookups here follow
 * that one culture setting. No getter stores its result. Each read makes a new GetString call and
 * returns that value unchanged, with no check or fallback of its own. The getters are independent
 * of one another, so they can be read in any order and none has to run first.
 */
namespace GasKitUI.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// The getter has no setter and no backing field, so code cannot assign the value and it is
        /// looked up again on every read. Two reads with a change to resourceCulture between them
        /// can return different text.
        /// </summary>
        internal static string TUserActions_UAFuelPricesScreenNewPrices {
            get {
                // Only this literal decides which entry is fetched; the property name plays no
                // part in the lookup. Renaming the property keeps the lookup working, but editing
                // the literal points the getter at a different entry.
                return ResourceManager.GetString("TUserActions_UAFuelPricesScreenNewPrices", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in _Begin and _End come in pairs under one prefix, as TUserActions_UAGlobal
        /// does here. Each is still a separate entry, and nothing in these getters links the two
        /// values or checks that both exist.
        /// </summary>
        internal static string TUserActions_UAGlobal_Begin {
            get {
                // ResourceManager and resourceCulture are read from a static getter, so the C#
                // language requires both to be static members of Resources, shared by every
                // property in this class.
                return ResourceManager.GetString("TUserActions_UAGlobal_Begin", resourceCulture);
            }
        }
        
        /// <summary>
        /// This reads its own key and not the _Begin key above it, so editing one entry's text has
        /// no effect on the other.
        /// </summary>
        internal static string TUserActions_UAGlobal_End {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobal_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries run in alphabetical order of key, with an underscore sorting ahead of letters.
        /// For example, TUserActions_UAGlobal_Begin and _End come before
        /// TUserActions_UAGlobalAddItem. No getter depends on this order.
        /// </summary>
        internal static string TUserActions_UAGlobalAddItem {
            get {
                // The returned value is passed straight through from GetString. A caller gets
                // exactly what the lookup yields for this key, with no trimming, formatting or
                // default applied here.
                return ResourceManager.GetString("TUserActions_UAGlobalAddItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalBack {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalBack", resourceCulture);
            }
        }
        
        /// <summary>
        /// CardTerminals here and the UIMessages_BankCardTerminal keys further down are separate
        /// entries; a shared word in two keys does not make them share a value.
        /// </summary>
        internal static string TUserActions_UAGlobalCardTerminals {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalCardTerminals", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalEnableDisableHints {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalEnableDisableHints", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalExit {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalExit", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalFreeCheque {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalFreeCheque", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the same casing as the property name, Gk with a lowercase k, so the
        /// key and the name stay identical.
        /// </summary>
        internal static string TUserActions_UAGlobalGkData {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalGkData", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalIncome {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalIncome", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalOpenBox {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalOpenBox", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalOutcome {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalOutcome", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalPrint {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalPrint", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalRemoveItem {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalRemoveItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalResetInput {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalResetInput", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalSaveApply {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalSaveApply", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TUserActions_UAGlobalShow run starts here and continues through ShowTanksScreen.
        /// Members of the run differ only in their key, so adding one means repeating the pattern
        /// with a new literal that no other getter uses.
        /// </summary>
        internal static string TUserActions_UAGlobalShowAboutScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowAboutScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowCashResults {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowCashResults", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowConfiguratorScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowConfiguratorScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowCountersScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowCountersScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowEventsScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowEventsScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowFuelDecomesScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowFuelDecomesScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowFuelIncomesScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowFuelIncomesScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowFuelPricesScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowFuelPricesScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowGasKitStatusScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowGasKitStatusScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowHelpScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowHelpScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowHomeScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowHomeScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShowLegacySalesScreen and ShowSalesScreen further down are distinct keys. Putting Legacy
        /// in or taking it out of a literal moves the getter to the other entry.
        /// </summary>
        internal static string TUserActions_UAGlobalShowLegacySalesScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowLegacySalesScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowLocalProcessingScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowLocalProcessingScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowNewOrderScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowNewOrderScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowProblemsScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowProblemsScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowPumpsScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowPumpsScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowSalesScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowSalesScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShowShiftFuelReport has no Screen ending, unlike most of its neighbours. The key is
        /// matched as written, so the literal must not be made to fit the others.
        /// </summary>
        internal static string TUserActions_UAGlobalShowShiftFuelReport {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowShiftFuelReport", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowShiftScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowShiftScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalShowTanksScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalShowTanksScreen", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalStartEditing {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalStartEditing", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalTestFillingScreen {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalTestFillingScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// XReport and ZReport differ by a single letter of the key. Each getter is tied to its own
        /// literal, so a typo in either would fetch the other entry's text.
        /// </summary>
        internal static string TUserActions_UAGlobalXReport {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalXReport", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGlobalZReport {
            get {
                return ResourceManager.GetString("TUserActions_UAGlobalZReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// A new prefix group, TUserActions_UAGoodsReturnScreen, starts here with its own _Begin
        /// and _End pair. The pair is kept apart from the UAGlobal pair even though the suffixes
        /// are the same.
        /// </summary>
        internal static string TUserActions_UAGoodsReturnScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAGoodsReturnScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAGoodsReturnScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAGoodsReturnScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// PayModeSelection shows up under several prefixes in this file: UAGoodsReturnScreen,
        /// UALegacy and UALegacySalesScreen. Each is a separate key, and the full literal, prefix
        /// included, picks the entry.
        /// </summary>
        internal static string TUserActions_UAGoodsReturnScreenPayModeSelection {
            get {
                return ResourceManager.GetString("TUserActions_UAGoodsReturnScreenPayModeSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UAIncomeScreen group follows the same _Begin, _End and action layout as its
        /// neighbours. Each of its three getters reads only its own key.
        /// </summary>
        internal static string TUserActions_UAIncomeScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAIncomeScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAIncomeScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAIncomeScreen_End", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAIncomeScreenDoIncome {
            get {
                return ResourceManager.GetString("TUserActions_UAIncomeScreenDoIncome", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UALegacy getters without SalesScreen in the key, such as UALegacyAddGoods here, are
        /// separate from the UALegacySalesScreen ones. For example, UALegacyAddGoods and
        /// UALegacySalesScreenAddGoods fetch two different entries.
        /// </summary>
        internal static string TUserActions_UALegacyAddGoods {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyAddGoods", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacyFullTank {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyFullTank", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacyPayModeSelection {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyPayModeSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintCheque, PrintNonFiscalCheque and PrintStornoCheque share a start but are distinct
        /// keys. Because the keys are sorted, the shorter PrintCheque comes before the longer two.
        /// </summary>
        internal static string TUserActions_UALegacyPrintCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyPrintCheque", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacyPrintNonFiscalCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyPrintNonFiscalCheque", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacyPrintStornoCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyPrintStornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UALegacySalesScreen group sorts after UALegacyPrintStornoCheque because Sa follows
        /// Pr. Its _Begin and _End entries come before its action keys, as in the other groups.
        /// </summary>
        internal static string TUserActions_UALegacySalesScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreen_End", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenAddBankCardPayment {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenAddBankCardPayment", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenAddGoods {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenAddGoods", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ofd in this key keeps its mixed casing exactly as in the property name. The lookup uses
        /// the literal as written, so both must be spelled alike for the key to stay in step with
        /// the name.
        /// </summary>
        internal static string TUserActions_UALegacySalesScreenCustomerOfdParams {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenCustomerOfdParams", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenFullTank {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenFullTank", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenOnlineChequeParams {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenOnlineChequeParams", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenOpenActivePayModeInfo {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenOpenActivePayModeInfo", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenPayModeSelection {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenPayModeSelection", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenPrintCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenPrintCheque", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenPrintNonFiscalCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenPrintNonFiscalCheque", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenPrintStornoCheque {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenPrintStornoCheque", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenStartPump {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenStartPump", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenStopReset {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenStopReset", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenSwitchBonuses {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenSwitchBonuses", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenSwitchOrderMode {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenSwitchOrderMode", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySalesScreenSwitchToBasketScreen {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenSwitchToBasketScreen", resourceCulture);
            }
        }
        
        /// <summary>
        /// UzbekCardType inside this action key is plain key text. It is unrelated to the
        /// TUzbekCardType_ getters further down, which read their own keys.
        /// </summary>
        internal static string TUserActions_UALegacySalesScreenUzbekCardType {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySalesScreenUzbekCardType", resourceCulture);
            }
        }
        
        /// <summary>
        /// UALegacyStartPump and UALegacySalesScreenStartPump are independent lookups. A caller
        /// that reads one gets nothing from the other's entry.
        /// </summary>
        internal static string TUserActions_UALegacyStartPump {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyStartPump", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacyStopReset {
            get {
                return ResourceManager.GetString("TUserActions_UALegacyStopReset", resourceCulture);
            }
        }
        
        internal static string TUserActions_UALegacySwitchOrderMode {
            get {
                return ResourceManager.GetString("TUserActions_UALegacySwitchOrderMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// UAOpenShift sits at the top level of the TUserActions_ keys, apart from
        /// UAShiftScreenOpenShift further down. The two literals differ, so they fetch separate
        /// entries.
        /// </summary>
        internal static string TUserActions_UAOpenShift {
            get {
                return ResourceManager.GetString("TUserActions_UAOpenShift", resourceCulture);
            }
        }
        
        /// <summary>
        /// UAOutcomeScreen sorts after UAOpenShift because Ou follows Op. That placement only
        /// follows the order convention and has no effect on the lookup.
        /// </summary>
        internal static string TUserActions_UAOutcomeScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAOutcomeScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAOutcomeScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAOutcomeScreen_End", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAOutcomeScreenDoOutcome {
            get {
                return ResourceManager.GetString("TUserActions_UAOutcomeScreenDoOutcome", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAProblemsScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAProblemsScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAProblemsScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAProblemsScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// MarkAllAsRead belongs to the UAProblemsScreen group. Like the other action getters, it
        /// returns the value for its key alone, whatever the Begin or End entries of its group
        /// hold.
        /// </summary>
        internal static string TUserActions_UAProblemsScreenMarkAllAsRead {
            get {
                return ResourceManager.GetString("TUserActions_UAProblemsScreenMarkAllAsRead", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAPumpCountersScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAPumpCountersScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAPumpCountersScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAPumpCountersScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// Correction and JournalCorrection are the two action keys in the UAPumpCountersScreen
        /// group. They sort by the first letter after the screen name, C before J.
        /// </summary>
        internal static string TUserActions_UAPumpCountersScreenCorrection {
            get {
                return ResourceManager.GetString("TUserActions_UAPumpCountersScreenCorrection", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAPumpCountersScreenJournalCorrection {
            get {
                return ResourceManager.GetString("TUserActions_UAPumpCountersScreenJournalCorrection", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UARemainingFuelScreen correction keys nest: Correction, CorrectionTankViaJournal,
        /// CorrectionTankWithLevel, CorrectionViaJournal and CorrectionWithLevel. The shortest
        /// sorts first, and the Tank ones come before the rest because T precedes V and W.
        /// </summary>
        internal static string TUserActions_UARemainingFuelScreenCorrection {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenCorrection", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenCorrectionTankViaJournal {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenCorrectionTankViaJournal", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenCorrectionTankWithLevel {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenCorrectionTankWithLevel", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenCorrectionViaJournal {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenCorrectionViaJournal", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenCorrectionWithLevel {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenCorrectionWithLevel", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenIncome {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenIncome", resourceCulture);
            }
        }
        
        /// <summary>
        /// NextFuelTank and PrevFuelTank are two independent keys. Nothing here relates or orders
        /// the values they return.
        /// </summary>
        internal static string TUserActions_UARemainingFuelScreenNextFuelTank {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenNextFuelTank", resourceCulture);
            }
        }
        
        internal static string TUserActions_UARemainingFuelScreenPrevFuelTank {
            get {
                return ResourceManager.GetString("TUserActions_UARemainingFuelScreenPrevFuelTank", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UAReportsScreen group holds the most action keys of any screen group in this file,
        /// from Print to ToggleMisc. Each is a separate getter with its own literal.
        /// </summary>
        internal static string TUserActions_UAReportsScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreen_End", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenPrint {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenPrint", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenRefresh {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        /// SearchBackward, SearchForward, StartSearch and StopSearch are four distinct keys.
        /// Sorting puts the Search pair before the Start and Stop pair, since Se precedes St.
        /// </summary>
        internal static string TUserActions_UAReportsScreenSearchBackward {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenSearchBackward", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenSearchForward {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenSearchForward", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenStartSearch {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenStartSearch", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenStopSearch {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenStopSearch", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAReportsScreenToggleMisc {
            get {
                return ResourceManager.GetString("TUserActions_UAReportsScreenToggleMisc", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASalesScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UASalesScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASalesScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UASalesScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// MergeAllBaskets and MergeBaskets differ only by All. The key with All sorts first
        /// because A precedes B, and each getter returns only its own entry.
        /// </summary>
        internal static string TUserActions_UASalesScreenMergeAllBaskets {
            get {
                return ResourceManager.GetString("TUserActions_UASalesScreenMergeAllBaskets", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASalesScreenMergeBaskets {
            get {
                return ResourceManager.GetString("TUserActions_UASalesScreenMergeBaskets", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASalesScreenNewOrder {
            get {
                return ResourceManager.GetString("TUserActions_UASalesScreenNewOrder", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAShiftScreen_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UAShiftScreen_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAShiftScreen_End {
            get {
                return ResourceManager.GetString("TUserActions_UAShiftScreen_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// CloseShift and CloseTerminalsShift share a start but are separate keys. Adding or
        /// dropping Terminals in the literal would switch this getter to the other entry.
        /// </summary>
        internal static string TUserActions_UAShiftScreenCloseShift {
            get {
                return ResourceManager.GetString("TUserActions_UAShiftScreenCloseShift", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAShiftScreenCloseTerminalsShift {
            get {
                return ResourceManager.GetString("TUserActions_UAShiftScreenCloseTerminalsShift", resourceCulture);
            }
        }
        
        internal static string TUserActions_UAShiftScreenOpenShift {
            get {
                return ResourceManager.GetString("TUserActions_UAShiftScreenOpenShift", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UASystem group uses the same _Begin and _End layout. Its item keys, AddItem through
        /// UpItem, are each looked up separately, in alphabetical order.
        /// </summary>
        internal static string TUserActions_UASystem_Begin {
            get {
                return ResourceManager.GetString("TUserActions_UASystem_Begin", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystem_End {
            get {
                return ResourceManager.GetString("TUserActions_UASystem_End", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemAddItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemAddItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemCancelSelection {
            get {
                return ResourceManager.GetString("TUserActions_UASystemCancelSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// DownItem, LeftItem, RightItem and UpItem are four independent keys. They appear here in
        /// alphabetical order, not grouped by meaning.
        /// </summary>
        internal static string TUserActions_UASystemDownItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemDownItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemLeftItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemLeftItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemRemoveItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemRemoveItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemRightItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemRightItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemSelectItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemSelectItem", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemToggleItemSelection {
            get {
                return ResourceManager.GetString("TUserActions_UASystemToggleItemSelection", resourceCulture);
            }
        }
        
        internal static string TUserActions_UASystemUpItem {
            get {
                return ResourceManager.GetString("TUserActions_UASystemUpItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// UAToggleAdditionalPayments is the last TUserActions_ key. After it the prefix changes to
        /// TUserScreen_, which sorts later because S follows A.
        /// </summary>
        internal static string TUserActions_UAToggleAdditionalPayments {
            get {
                return ResourceManager.GetString("TUserActions_UAToggleAdditionalPayments", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TUserScreen_ keys repeat US right after the underscore, as in
        /// TUserScreen_USConfigurator. These letters are literal key text and must be kept as
        /// written.
        /// </summary>
        internal static string TUserScreen_USConfigurator {
            get {
                return ResourceManager.GetString("TUserScreen_USConfigurator", resourceCulture);
            }
        }
        
        /// <summary>
        /// USLastValue sorts between USConfigurator and USLegacySales by plain alphabetical order.
        /// It is looked up like every other key, with no special handling here.
        /// </summary>
        internal static string TUserScreen_USLastValue {
            get {
                return ResourceManager.GetString("TUserScreen_USLastValue", resourceCulture);
            }
        }
        
        internal static string TUserScreen_USLegacySales {
            get {
                return ResourceManager.GetString("TUserScreen_USLegacySales", resourceCulture);
            }
        }
        
        internal static string TUserScreen_USMainMenu {
            get {
                return ResourceManager.GetString("TUserScreen_USMainMenu", resourceCulture);
            }
        }
        
        internal static string TUserScreen_USSales {
            get {
                return ResourceManager.GetString("TUserScreen_USSales", resourceCulture);
            }
        }
        
        /// <summary>
        /// USUndefined is read through the same GetString call as the others. This getter treats
        /// the key no differently from its neighbours.
        /// </summary>
        internal static string TUserScreen_USUndefined {
            get {
                return ResourceManager.GetString("TUserScreen_USUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TUzbekCardType_ pair, Corporate and Personal, uses a different prefix from the
        /// TUserScreen_ keys. It sorts after them because Uz follows Us.
        /// </summary>
        internal static string TUzbekCardType_Corporate {
            get {
                return ResourceManager.GetString("TUzbekCardType_Corporate", resourceCulture);
            }
        }
        
        internal static string TUzbekCardType_Personal {
            get {
                return ResourceManager.GetString("TUzbekCardType_Personal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UIMessages_ keys start here. Their casing, UI in capitals, must match the entries
        /// exactly, as it does for every key in this class.
        /// </summary>
        internal static string UIMessages_ApplyDocument_Confirm {
            get {
                return ResourceManager.GetString("UIMessages_ApplyDocument_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Archive_RestoreFromArchiveConfirmation comes before ArchiveToRestoreNotSelected because
        /// the underscore sorts ahead of the letter T. The two keys share a start but fetch
        /// different entries.
        /// </summary>
        internal static string UIMessages_Archive_RestoreFromArchiveConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_Archive_RestoreFromArchiveConfirmation", resourceCulture);
            }
        }
        
        internal static string UIMessages_ArchiveToRestoreNotSelected {
            get {
                return ResourceManager.GetString("UIMessages_ArchiveToRestoreNotSelected", resourceCulture);
            }
        }
        
        internal static string UIMessages_Article {
            get {
                return ResourceManager.GetString("UIMessages_Article", resourceCulture);
            }
        }
        
        /// <summary>
        /// BankCardTerminal and BankCardTerminals_Reconcile differ by a trailing s and a suffix.
        /// They are separate entries, and which one a caller gets depends on which property it
        /// reads.
        /// </summary>
        internal static string UIMessages_BankCardTerminal {
            get {
                return ResourceManager.GetString("UIMessages_BankCardTerminal", resourceCulture);
            }
        }
        
        internal static string UIMessages_BankCardTerminals_Reconcile {
            get {
                return ResourceManager.GetString("UIMessages_BankCardTerminals_Reconcile", resourceCulture);
            }
        }
        
        internal static string UIMessages_BasketMerge_Confirm {
            get {
                return ResourceManager.GetString("UIMessages_BasketMerge_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BasketNotification_ keys, CardNumber through PayModeNotSetted, share a prefix. Each
        /// still maps to its own entry, and the getter returns that entry's text unchanged.
        /// </summary>
        internal static string UIMessages_BasketNotification_CardNumber {
            get {
                return ResourceManager.GetString("UIMessages_BasketNotification_CardNumber", resourceCulture);
            }
        }
        
        internal static string UIMessages_BasketNotification_DepartmentNotAvailable {
            get {
                return ResourceManager.GetString("UIMessages_BasketNotification_DepartmentNotAvailable", resourceCulture);
            }
        }
        
        internal static string UIMessages_BasketNotification_FuelKindNotAvailable {
            get {
                return ResourceManager.GetString("UIMessages_BasketNotification_FuelKindNotAvailable", resourceCulture);
            }
        }
        
        internal static string UIMessages_BasketNotification_PayModeNotSetted {
            get {
                return ResourceManager.GetString("UIMessages_BasketNotification_PayModeNotSetted", resourceCulture);
            }
        }
        
        internal static string UIMessages_CantLoadParams {
            get {
                return ResourceManager.GetString("UIMessages_CantLoadParams", resourceCulture);
            }
        }
        
        internal static string UIMessages_CloseApplicationConfirmation {
            get {
                return ResourceManager.GetString("UIMessages_CloseApplicationConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        /// UIMessages_Code sorts after CloseApplicationConfirmation because Co follows Cl, and
        /// before Configuration_ because Cod precedes Con.
        /// </summary>
        internal static string UIMessages_Code {
            get {
                return ResourceManager.GetString("UIMessages_Code", resourceCulture);
            }
        }
        
        internal static string UIMessages_Configuration_CancelConfiguration {
            get {
                return ResourceManager.GetString("UIMessages_Configuration_CancelConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits and the letter x in these configuration keys are matched as written.
        /// Select7x8xVersionFile and Select9xVersionFile differ only in those characters and are
        /// two distinct entries.
        /// </summary>
        internal static string UIMessages_Configuration_Saving9xVersionFile {
            get {
                return ResourceManager.GetString("UIMessages_Configuration_Saving9xVersionFile", resourceCulture);
            }
        }
        
        internal static string UIMessages_Configuration_Select7x8xVersionFile {
            get {
                return ResourceManager.GetString("UIMessages_Configuration_Select7x8xVersionFile", resourceCulture);
            }
        }
        
        internal static string UIMessages_Configuration_Select9xVersionFile {
            get {
                return ResourceManager.GetString("UIMessages_Configuration_Select9xVersionFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Configurator_RemoveItem sorts after the Configuration_ keys because the letter after
        /// Configurat is o here and i there. It is a separate lookup from
        /// Documents_Goods_Catalogs_RemoveItem further down.
        /// </summary>
        internal static string UIMessages_Configurator_RemoveItem {
            get {
                return ResourceManager.GetString("UIMessages_Configurator_RemoveItem", resourceCulture);
            }
        }
        
        internal static string UIMessages_CopiedToClipboard {
            get {
                return ResourceManager.GetString("UIMessages_CopiedToClipboard", resourceCulture);
            }
        }
        
        internal static string UIMessages_DelayPricesDocument_Remove {
            get {
                return ResourceManager.GetString("UIMessages_DelayPricesDocument_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        /// Document_ApplyDocument and the earlier ApplyDocument_Confirm use the same words in a
        /// different order. They are two keys, so a caller must read the property whose literal it
        /// needs.
        /// </summary>
        internal static string UIMessages_Document_ApplyDocument {
            get {
                return ResourceManager.GetString("UIMessages_Document_ApplyDocument", resourceCulture);
            }
        }
        
        internal static string UIMessages_Document_DiscardDocument {
            get {
                return ResourceManager.GetString("UIMessages_Document_DiscardDocument", resourceCulture);
            }
        }
        
        internal static string UIMessages_Documents_Goods_Catalogs_RemoveItem {
            get {
                return ResourceManager.GetString("UIMessages_Documents_Goods_Catalogs_RemoveItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// ErrorStartPumpMessage comes before ErrorsWhileParsingCards even though the case differs
        /// after Error. The getters do not depend on that order.
        /// </summary>
        internal static string UIMessages_ErrorStartPumpMessage {
            get {
                return ResourceManager.GetString("UIMessages_ErrorStartPumpMessage", resourceCulture);
            }
        }
        
        internal static string UIMessages_ErrorsWhileParsingCards {
            get {
                return ResourceManager.GetString("UIMessages_ErrorsWhileParsingCards", resourceCulture);
            }
        }
        
        internal static string UIMessages_ExportGoodsCatalogs {
            get {
                return ResourceManager.GetString("UIMessages_ExportGoodsCatalogs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ExportShiftData_ keys Failed, SelectDirectory and Successfull are separate entries.
        /// Each literal is matched exactly as written here.
        /// </summary>
        internal static string UIMessages_ExportShiftData_Failed {
            get {
                return ResourceManager.GetString("UIMessages_ExportShiftData_Failed", resourceCulture);
            }
        }
        
        internal static string UIMessages_ExportShiftData_SelectDirectory {
            get {
                return ResourceManager.GetString("UIMessages_ExportShiftData_SelectDirectory", resourceCulture);
            }
        }
        
        internal static string UIMessages_ExportShiftData_Successfull {
            get {
                return ResourceManager.GetString("UIMessages_ExportShiftData_Successfull", resourceCulture);
            }
        }
        
        internal static string UIMessages_ExternPricesDocument_Remove {
            get {
                return ResourceManager.GetString("UIMessages_ExternPricesDocument_Remove", resourceCulture);
            }
        }
        
        internal static string UIMessages_FailedToPrintCheque {
            get {
                return ResourceManager.GetString("UIMessages_FailedToPrintCheque", resourceCulture);
            }
        }
        
        /// <summary>
        /// UIMessages_FiscalReg and the FiscalRegs_ keys below it differ by a trailing s and an
        /// underscore. This getter returns only the entry for the shorter key.
        /// </summary>
        internal static string UIMessages_FiscalReg {
            get {
                return ResourceManager.GetString("UIMessages_FiscalReg", resourceCulture);
            }
        }
        
        internal static string UIMessages_FiscalRegs_Decome {
            get {
                return ResourceManager.GetString("UIMessages_FiscalRegs_Decome", resourceCulture);
            }
        }
        
        internal static string UIMessages_FiscalRegs_Income {
            get {
                return ResourceManager.GetString("UIMessages_FiscalRegs_Income", resourceCulture);
            }
        }
        
        internal static string UIMessages_FiscalRegs_OpenShift {
            get {
                return ResourceManager.GetString("UIMessages_FiscalRegs_OpenShift", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter follows the same pattern, so an entry missing or renamed under
        /// UIMessages_FiscalRegs_Print affects only what this property returns.
        /// </summary>
        internal static string UIMessages_FiscalRegs_Print {
            get {
                return ResourceManager.GetString("UIMessages_FiscalRegs_Print", resourceCulture);
            }
        }
    }
}
