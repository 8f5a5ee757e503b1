/*
 * Problem record that carries an id and one parameter object for each problem kind it can
 * describe. The constructor builds every parameter object once, passing each a reference to this
 * problem, and the getters return those same instances for the record's whole life. The id is not
 * set by the constructor; the owner supplies it later through SetId, and GetProblemId returns the
 * default Id<CMisc> until then.
 */
using CoreCli.Log;

using CoreCs.BaseTypes;

using VelveTo.SalesManager.impl;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal partial class CProblemCli : IGkProblem
    {
        /// <summary>
        /// A copy of the log passed in, tagged "CProblemCli" by Duplicate.
        /// </summary>
        private IGkLog m_Log;
        /// <summary>
        /// Holds the default Id&lt;CMisc&gt; until SetId is called.
        /// </summary>
        private Id<CMisc> m_Id;
        /// <summary>
        /// The manager that created this problem, stored as given.
        /// </summary>
        private CSalesProblemManagerCli m_ProblemManagerCli;
        /// <summary>
        /// Each params field from here on is assigned exactly once, in the constructor, and never
        /// reassigned, so none is null after construction.
        /// </summary>
        private IGkProblemUserNotInShiftParams m_ProblemUserNotInShiftParams;
        private IGkProblemActiveBasketParams m_ProblemActiveBasketParams;
        private IGkProblemFuelOverfillParams m_ProblemFuelOverfillParams;
        private IGkProblemFuelPriceAbsentParams m_ProblemFuelPriceAbsentParams;
        private IGkProblemFuelTankLowLevelParams m_ProblemFuelTankLowLevelParams;
        private IGkProblemFuelTankIncomingParams m_ProblemFuelTankIncomingParams;
        private IGkProblemFuelTankGradTblAbsentParams m_ProblemFuelTankGradTblAbsentParams;
        private IGkProblemFuelPumpErrorParams m_ProblemFuelPumpErrorParams;
        private IGkProblemFuelPumpFillingParams m_ProblemFuelPumpFillingParams;
        private IGkProblemFiscalRegErrorParams m_ProblemFiscalRegErrorParams;
        private IGkProblemFiscalRegShiftOpenParams m_ProblemFiscalRegShiftOpenParams;
        private IGkProblemBankCardTerminalShiftOpenParams m_ProblemBankCardTerminalShiftOpenParams;
        private IGkProblemFuelTanksDiffParams m_ProblemFuelTanksDiffParams;
        private IGkProblemFuelCountersDiffParams m_ProblemFuelCountersDiffParams;
        private IGkProblemFiscalRegsDiffParams m_ProblemFiscalRegsDiffParams;
        private IGkProblemUncompleteFuelIncomeDecomeParams m_ProblemUncompleteFuelIncomeDecomeParams;

        /// <summary>
        /// This second group of params fields is built in the constructor after the first group.
        /// </summary>
        private IGkProblemUncompleteDocFuelPriceParams m_ProblemUncompleteDocFuelPriceParams;
        private IGkProblemUncompleteDocTanksParams m_ProblemUncompleteDocTanksParams;
        private IGkProblemUncompleteDocCountersParams m_ProblemUncompleteDocCountersParams;
        private IGkProblemUncompleteDocLocalCardsParams m_ProblemUncompleteDocLocalCardsParams;
        private IGkProblemUncompleteDocGoodsParams m_ProblemUncompleteDocGoodsParams;
        private IGkProblemActiveGoodsReturnParams m_ProblemActiveGoodsReturnParams;
        
        /// <summary>
        /// Built early in the constructor, right after the goods-return params, even though it is
        /// declared last.
        /// </summary>
        private IGkProblemActiveFuelTestFillingParams m_ProblemActiveFuelTestFillingParams;

        public CProblemCli(CSalesProblemManagerCli ProblemManager, IGkLog Log)
        {
            // A null Log throws on this call before any field is set.
            m_Log = Log.Duplicate("CProblemCli");
            m_ProblemManagerCli = ProblemManager;
            // Each params object gets this problem before construction is finished; fields
            // assigned further down are still null while the earlier params constructors run. For
            // example, m_ProblemActiveBasketParams is null while CProblemUserNotInShiftParamsCli
            // is being built.
            m_ProblemUserNotInShiftParams = new CProblemUserNotInShiftParamsCli(this);
            m_ProblemActiveBasketParams = new CProblemActiveBasketParamsCli(this);
            // Goods-return and test-filling params are created here, ahead of the fuel params,
            // whatever their declaration order.
            m_ProblemActiveGoodsReturnParams = new CProblemActiveGoodsReturnParamsCli(this);
            m_ProblemActiveFuelTestFillingParams = new CProblemActiveFuelTestFillingParamsCli(this);
            m_ProblemFuelOverfillParams = new CProblemFuelOverfillParamsCli(this);
            m_ProblemFuelPriceAbsentParams = new CProblemFuelPriceAbsentParamsCli(this);
            m_ProblemFuelTankLowLevelParams = new CProblemFuelTankLowLevelParamsCli(this);
            m_ProblemFuelTankIncomingParams = new CProblemFuelTankIncomingParamsCli(this);
            m_ProblemFuelTankGradTblAbsentParams = new CProblemFuelTankGradTblAbsentParamsCli(this);
            m_ProblemFuelPumpErrorParams = new CProblemFuelPumpErrorParamsCli(this);
            m_ProblemFuelPumpFillingParams = new CProblemFuelPumpFillingParamsCli(this);
            m_ProblemFiscalRegErrorParams = new CProblemFiscalRegErrorParamsCli(this);
            m_ProblemFiscalRegShiftOpenParams = new CProblemFiscalRegShiftOpenParamsCli(this);
            m_ProblemBankCardTerminalShiftOpenParams = new CProblemBankCardTerminalShiftOpenParamsCli(this);
            m_ProblemFuelTanksDiffParams = new CProblemFuelTanksDiffParamsCli(this);
            m_ProblemFuelCountersDiffParams = new CProblemFuelCountersDiffParamsCli(this);
            m_ProblemFiscalRegsDiffParams = new CProblemFiscalRegsDiffParamsCli(this);
            m_ProblemUncompleteFuelIncomeDecomeParams = new CProblemUncompleteFuelIncomeDecomeParamsCli(this);

            // Built last, so their constructors see every other params field already set.
            m_ProblemUncompleteDocFuelPriceParams = new CProblemUncompleteDocFuelPriceParamsCli(this);
            m_ProblemUncompleteDocTanksParams = new CProblemUncompleteDocTanksParamsCli(this);
            m_ProblemUncompleteDocCountersParams = new CProblemUncompleteDocCountersParamsCli(this);
            m_ProblemUncompleteDocLocalCardsParams = new CProblemUncompleteDocLocalCardsParamsCli(this);
            m_ProblemUncompleteDocGoodsParams = new CProblemUncompleteDocGoodsParamsCli(this);
        }

        /// <summary>
        /// Overwrites any earlier id without checks; the last call wins.
        /// </summary>
        public void SetId(Id<CMisc> ProblemId)
        {
            m_Id = ProblemId;
        }
        
        /// <summary>
        /// Returns whatever SetId stored last, or the default Id&lt;CMisc&gt; if it was never
        /// called.
        /// </summary>
        public virtual Id<CMisc> GetProblemId()
        {
            return m_Id;
        }

        /// <summary>
        /// Each of these getters returns the instance built in the constructor, so repeated calls
        /// hand back the same object.
        /// </summary>
        public virtual IGkProblemUserNotInShiftParams GetProblemUserNotInShiftParams()
        {
            return m_ProblemUserNotInShiftParams;
        }

        public virtual IGkProblemActiveBasketParams GetProblemActiveBasketParams()
        {
            return m_ProblemActiveBasketParams;
        }

        public virtual IGkProblemActiveGoodsReturnParams GetProblemActiveGoodsReturnParams()
        {
            return m_ProblemActiveGoodsReturnParams;
        }

        public virtual IGkProblemActiveFuelTestFillingParams GetProblemActiveFuelTestFillingParams()
        {
            return m_ProblemActiveFuelTestFillingParams;
        }

        /// <summary>
        /// The same object every call; changes made through it are seen by all holders.
        /// </summary>
        public virtual IGkProblemFuelOverfillParams GetProblemFuelOverfillParams()
        {
            return m_ProblemFuelOverfillParams;
        }

        public virtual IGkProblemFuelPriceAbsentParams GetProblemFuelPriceAbsentParams()
        {
            return m_ProblemFuelPriceAbsentParams;
        }

        public virtual IGkProblemFuelTankLowLevelParams GetProblemFuelTankLowLevelParams()
        {
            return m_ProblemFuelTankLowLevelParams;
        }

        public virtual IGkProblemFuelTankIncomingParams GetProblemFuelTankIncomingParams()
        {
            return m_ProblemFuelTankIncomingParams;
        }

        public virtual IGkProblemFuelTankGradTblAbsentParams GetProblemFuelTankGradTblAbsentParams()
        {
            return m_ProblemFuelTankGradTblAbsentParams;
        }

        /// <summary>
        /// The instance created in the constructor with this problem as its owner.
        /// </summary>
        public virtual IGkProblemFuelPumpErrorParams GetProblemFuelPumpErrorParams()
        {
            return m_ProblemFuelPumpErrorParams;
        }

        public virtual IGkProblemFuelPumpFillingParams GetProblemFuelPumpFillingParams()
        {
            return m_ProblemFuelPumpFillingParams;
        }

        public virtual IGkProblemFiscalRegErrorParams GetProblemFiscalRegErrorParams()
        {
            return m_ProblemFiscalRegErrorParams;
        }

        public virtual IGkProblemFiscalRegShiftOpenParams GetProblemFiscalRegShiftOpenParams()
        {
            return m_ProblemFiscalRegShiftOpenParams;
        }

        public virtual IGkProblemBankCardTerminalShiftOpenParams GetProblemBankCardTerminalShiftOpenParams()
        {
            return m_ProblemBankCardTerminalShiftOpenParams;
        }

        /// <summary>
        /// The same instance for the life of this problem.
        /// </summary>
        public virtual IGkProblemFuelTanksDiffParams GetProblemFuelTanksDiffParams()
        {
            return m_ProblemFuelTanksDiffParams;
        }

        public virtual IGkProblemFuelCountersDiffParams GetProblemFuelCountersDiffParams()
        {
            return m_ProblemFuelCountersDiffParams;
        }

        public virtual IGkProblemFiscalRegsDiffParams GetProblemFiscalRegsDiffParams()
        {
            return m_ProblemFiscalRegsDiffParams;
        }

        /// <summary>
        /// Created in the constructor just before the uncomplete-doc group.
        /// </summary>
        public virtual IGkProblemUncompleteFuelIncomeDecomeParams GetProblemUncompleteFuelIncomeDecomeParams()
        {
            return m_ProblemUncompleteFuelIncomeDecomeParams;
        }

        /// <summary>
        /// This and the following getters return objects from the group the constructor builds
        /// last.
        /// </summary>
        public virtual IGkProblemUncompleteDocFuelPriceParams GetProblemUncompleteDocFuelPriceParams()
        {
            return m_ProblemUncompleteDocFuelPriceParams;
        }

        public virtual IGkProblemUncompleteDocTanksParams GetProblemUncompleteDocTanksParams()
        {
            return m_ProblemUncompleteDocTanksParams;
        }

        public virtual IGkProblemUncompleteDocCountersParams GetProblemUncompleteDocCountersParams()
        {
            return m_ProblemUncompleteDocCountersParams;
        }

        public virtual IGkProblemUncompleteDocLocalCardsParams GetProblemUncompleteDocLocalCardsParams()
        {
            return m_ProblemUncompleteDocLocalCardsParams;
        }

        public virtual IGkProblemUncompleteDocGoodsParams GetProblemUncompleteDocGoodsParams()
        {
            // The last object created by the constructor.
            return m_ProblemUncompleteDocGoodsParams;
        }
    }
}
