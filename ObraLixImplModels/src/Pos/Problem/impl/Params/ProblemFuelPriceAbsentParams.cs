/*
 * Holds the parameters of several kinds of sales problem, one class per kind, each exposing one or
 * two ids or a document kind as IValue properties. Every class refreshes the same way: UpdateImpl
 * asks the IGkSalesProblemManager for the problem with this object's Id, then asks that problem
 * for its kind-specific parameter object, then passes its own ValidatableValue fields to that
 * object's Get methods. If either lookup returns null, the refresh stops early and the fields keep
 * what they held before, which for a new object is their initial state. Four of the document
 * classes set DocumentKind once in a field initializer and never refresh it, while two others read
 * it from the problem.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Problem.impl.Params
{
    /// <summary>
    /// Exposes the fuel kind and pay mode attached to one problem; both are read from the same
    /// parameter object in a single UpdateImpl pass.
    /// </summary>
    public class ProblemFuelPriceAbsentParams : ParamsBase, IProblemFuelPriceAbsentParams
    {
        /// <summary>
        /// Readonly, so the field is never reassigned; the FuelKindId property returns this same
        /// field, which is also what UpdateImpl passes to GetFuelKindId.
        /// </summary>
        readonly ValidatableValue<Id<CFuelKind>> m_FuelKindId = new ValidatableValue<Id<CFuelKind>>();
        readonly ValidatableValue<Id<CPayMode>> m_PayModeId = new ValidatableValue<Id<CPayMode>>();

        /// <summary>
        /// Only forwards the problem Id and the manager to ParamsBase. Field initializers run
        /// before the base constructor in C#, so both ValidatableValue fields already exist by the
        /// time ParamsBase's constructor runs.
        /// </summary>
        public ProblemFuelPriceAbsentParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CFuelKind>> FuelKindId { get { return m_FuelKindId; } }

        public IValue<Id<CPayMode>> PayModeId { get { return m_PayModeId; } }

        /// <summary>
        /// Finds the problem by the Id kept in ParamsBase, then reads its
        /// GetProblemFuelPriceAbsentParams object; nothing here caches either lookup, so each call
        /// repeats both.
        /// </summary>
        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            // A missing problem ends the refresh without touching either field, so values from an
            // earlier successful pass stay visible through the properties.
            if (problem == null)
                return;

            IGkProblemFuelPriceAbsentParams gkparams = problem.GetProblemFuelPriceAbsentParams();
            // The problem can exist yet return no parameters of this kind; the fields are then
            // also left as they were.
            if (gkparams == null)
                return;

            // Fuel kind is read before pay mode; if GetFuelKindId throws, PayModeId is not
            // refreshed in this pass.
            gkparams.GetFuelKindId(m_FuelKindId);
            gkparams.GetPayModeId(m_PayModeId);
        }
    }

    /// <summary>
    /// Same lookup pattern as the class above, narrowed to one pump id taken from
    /// GetProblemFuelPumpErrorParams.
    /// </summary>
    public class ProblemFuelPumpErrorParams : ParamsBase, IProblemFuelPumpErrorParams
    {
        readonly ValidatableValue<Id<CPump>> m_FuelPumpId = new ValidatableValue<Id<CPump>>();

        public ProblemFuelPumpErrorParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CPump>> FuelPumpId { get { return m_FuelPumpId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            // A null problem or null parameter object leaves FuelPumpId as the previous refresh
            // set it.
            if (problem == null)
                return;

            IGkProblemFuelPumpErrorParams gkparams = problem.GetProblemFuelPumpErrorParams();
            if (gkparams == null)
                return;

            // The only value this class refreshes; the property above returns the same field.
            gkparams.GetFuelPumpId(m_FuelPumpId);
        }
    }

    /// <summary>
    /// Matches ProblemFuelPumpErrorParams field for field; only the parameter getter differs,
    /// GetProblemFuelPumpFillingParams instead of the error one.
    /// </summary>
    public class ProblemFuelPumpFillingParams : ParamsBase, IProblemFuelPumpFillingParams
    {
        readonly ValidatableValue<Id<CPump>> m_FuelPumpId = new ValidatableValue<Id<CPump>>();

        public ProblemFuelPumpFillingParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CPump>> FuelPumpId { get { return m_FuelPumpId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemFuelPumpFillingParams gkparams = problem.GetProblemFuelPumpFillingParams();
            // Returns without change when the problem has no parameters of this kind.
            if (gkparams == null)
                return;

            gkparams.GetFuelPumpId(m_FuelPumpId);
        }
    }

    /// <summary>
    /// Holds one fuel tank id read from GetProblemFuelTankGradTblAbsentParams; the next three
    /// classes share this shape with a different parameter getter.
    /// </summary>
    public class ProblemFuelTankGradTblAbsentParams : ParamsBase, IProblemFuelTankGradTblAbsentParams
    {
        readonly ValidatableValue<Id<CFuelTank>> m_FuelTankId = new ValidatableValue<Id<CFuelTank>>();

        public ProblemFuelTankGradTblAbsentParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CFuelTank>> FuelTankId { get { return m_FuelTankId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemFuelTankGradTblAbsentParams gkparams = problem.GetProblemFuelTankGradTblAbsentParams();
            // Same two-step null guard as every class here: problem first, then its typed
            // parameters.
            if (gkparams == null)
                return;

            gkparams.GetFuelTankId(m_FuelTankId);
        }
    }

    /// <summary>
    /// Single tank id, read from GetProblemFuelTankIncomingParams.
    /// </summary>
    public class ProblemFuelTankIncomingParams : ParamsBase, IProblemFuelTankIncomingParams
    {
        readonly ValidatableValue<Id<CFuelTank>> m_FuelTankId = new ValidatableValue<Id<CFuelTank>>();

        public ProblemFuelTankIncomingParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CFuelTank>> FuelTankId { get { return m_FuelTankId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemFuelTankIncomingParams gkparams = problem.GetProblemFuelTankIncomingParams();
            if (gkparams == null)
                return;

            // Overwrites FuelTankId only when both lookups above succeeded.
            gkparams.GetFuelTankId(m_FuelTankId);
        }
    }

    /// <summary>
    /// Single tank id, read from GetProblemFuelTankLowLevelParams; its FuelTankId property is
    /// declared after UpdateImpl, which does not change behaviour.
    /// </summary>
    public class ProblemFuelTankLowLevelParams : ParamsBase, IProblemFuelTankLowLevelParams
    {
        readonly ValidatableValue<Id<CFuelTank>> m_FuelTankId = new ValidatableValue<Id<CFuelTank>>();

        public ProblemFuelTankLowLevelParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemFuelTankLowLevelParams gkparams = problem.GetProblemFuelTankLowLevelParams();
            if (gkparams == null)
                return;

            // Leaves the field untouched when either lookup returned null, as in the other tank
            // classes.
            gkparams.GetFuelTankId(m_FuelTankId);
        }

        public IValue<Id<CFuelTank>> FuelTankId { get { return m_FuelTankId; } }
    }

    /// <summary>
    /// Single tank id, read from GetProblemFuelTanksDiffParams.
    /// </summary>
    public class ProblemFuelTanksDiffParams : ParamsBase, IProblemFuelTanksDiffParams
    {
        readonly ValidatableValue<Id<CFuelTank>> m_FuelTankId = new ValidatableValue<Id<CFuelTank>>();

        public ProblemFuelTanksDiffParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CFuelTank>> FuelTankId { get { return m_FuelTankId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemFuelTanksDiffParams gkparams = problem.GetProblemFuelTanksDiffParams();
            if (gkparams == null)
                return;

            gkparams.GetFuelTankId(m_FuelTankId);
        }
    }

    /// <summary>
    /// Pairs a document id refreshed from GetProblemUncompleteDocCountersParams with a DocumentKind
    /// fixed at construction.
    /// </summary>
    public class ProblemUncompleteDocCountersParams : ParamsBase, IProblemUncompleteDocCountersParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        /// <summary>
        /// Initialised to gkdoc_FuelPumpCountersCorrection and never written by UpdateImpl, so
        /// DocumentKind reports that kind for every instance of this class.
        /// </summary>
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>() {Value = TDocumentsKinds.gkdoc_FuelPumpCountersCorrection};

        public ProblemUncompleteDocCountersParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteDocCountersParams gkparams = problem.GetProblemUncompleteDocCountersParams();
            if (gkparams == null)
                return;

            // Only the document id is refreshed; changing the reported kind means changing the
            // initializer above, not this method.
            gkparams.GetDocumentId(m_DocumentId);
        }
    }

    /// <summary>
    /// Same shape as the counters class, with the kind fixed at gkdoc_FuelPrices instead.
    /// </summary>
    public class ProblemUncompleteDocFuelPriceParams : ParamsBase, IProblemUncompleteDocFuelPriceParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        /// <summary>
        /// Set once here; UpdateImpl below reads only the document id, so this value never changes.
        /// </summary>
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>() {Value = TDocumentsKinds.gkdoc_FuelPrices};

        public ProblemUncompleteDocFuelPriceParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteDocFuelPriceParams gkparams = problem.GetProblemUncompleteDocFuelPriceParams();
            if (gkparams == null)
                return;

            gkparams.GetDocumentId(m_DocumentId);
        }
    }

    /// <summary>
    /// Unlike the counters, fuel-price, tanks and income/decome classes, this one has no initial
    /// DocumentKind and takes it from the problem's parameters.
    /// </summary>
    public class ProblemUncompleteDocGoodsParams : ParamsBase, IProblemUncompleteDocGoodsParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        /// <summary>
        /// No initializer, so DocumentKind keeps its default state until a refresh finds both the
        /// problem and its parameters.
        /// </summary>
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>();

        public ProblemUncompleteDocGoodsParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteDocGoodsParams gkparams = problem.GetProblemUncompleteDocGoodsParams();
            if (gkparams == null)
                return;

            gkparams.GetDocumentId(m_DocumentId);
            // Read after the id; if GetDocumentId throws, the kind keeps its earlier value for
            // this pass.
            gkparams.GetDocumentKind(m_DocumentKind);
        }
    }

    /// <summary>
    /// Same shape as ProblemUncompleteDocGoodsParams: both the document id and the kind come from
    /// GetProblemUncompleteDocLocalCardsParams.
    /// </summary>
    public class ProblemUncompleteDocLocalCardsParams : ParamsBase, IProblemUncompleteDocLocalCardsParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>();

        public ProblemUncompleteDocLocalCardsParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteDocLocalCardsParams gkparams = problem.GetProblemUncompleteDocLocalCardsParams();
            if (gkparams == null)
                return;

            gkparams.GetDocumentId(m_DocumentId);
            // The kind is refreshed here too, so it follows whatever the problem's parameters
            // report.
            gkparams.GetDocumentKind(m_DocumentKind);
        }
    }

    /// <summary>
    /// Document id comes from GetProblemUncompleteDocTanksParams; the kind is fixed.
    /// </summary>
    public class ProblemUncompleteDocTanksParams : ParamsBase, IProblemUncompleteDocTanksParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        /// <summary>
        /// Fixed at gkdoc_FuelTankCorrection; UpdateImpl never overwrites it.
        /// </summary>
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>() { Value = TDocumentsKinds.gkdoc_FuelTankCorrection };

        public ProblemUncompleteDocTanksParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteDocTanksParams gkparams = problem.GetProblemUncompleteDocTanksParams();
            if (gkparams == null)
                return;

            gkparams.GetDocumentId(m_DocumentId);
        }
    }

    /// <summary>
    /// Document id comes from GetProblemUncompleteFuelIncomeDecomeParams; the kind is fixed.
    /// </summary>
    public class ProblemUncompleteFuelIncomeDecomeParams : ParamsBase, IProblemUncompleteFuelIncomeDecomeParams
    {
        readonly ValidatableValue<Id<CDocument>> m_DocumentId = new ValidatableValue<Id<CDocument>>();
        /// <summary>
        /// Fixed at gkdoc_FuelDecome for every instance; UpdateImpl never overwrites it.
        /// </summary>
        readonly ValidatableValue<TDocumentsKinds> m_DocumentKind = new ValidatableValue<TDocumentsKinds>() { Value = TDocumentsKinds.gkdoc_FuelDecome };

        public ProblemUncompleteFuelIncomeDecomeParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CDocument>> DocumentId { get { return m_DocumentId; } }

        public IValue<TDocumentsKinds> DocumentKind { get { return m_DocumentKind; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUncompleteFuelIncomeDecomeParams gkparams = problem.GetProblemUncompleteFuelIncomeDecomeParams();
            if (gkparams == null)
                return;

            // Only DocumentId comes from the problem's parameters; DocumentKind stays as
            // initialised.
            gkparams.GetDocumentId(m_DocumentId);
        }
    }

    /// <summary>
    /// Pairs a user id with a workplace id, both read from one GetProblemUserNotInShiftParams
    /// object in one refresh.
    /// </summary>
    public class ProblemUserNotInShiftParams : ParamsBase, IProblemUserNotInShiftParams
    {
        readonly ValidatableValue<Id<CUser>> m_UserId = new ValidatableValue<Id<CUser>>();
        readonly ValidatableValue<Id<CWorkPlace>> m_WorkPlaceId = new ValidatableValue<Id<CWorkPlace>>();

        public ProblemUserNotInShiftParams(Id<CMisc> Id, IGkSalesProblemManager ItemSource)
            : base(Id, ItemSource)
        {
        }

        public IValue<Id<CUser>> UserId { get { return m_UserId; } }

        public IValue<Id<CWorkPlace>> WorkPlaceId { get { return m_WorkPlaceId; } }

        protected override void UpdateImpl(IGkSalesProblemManager ItemSource)
        {
            IGkProblem problem = ItemSource.GetProblem(Id);
            if (problem == null)
                return;

            IGkProblemUserNotInShiftParams gkparams = problem.GetProblemUserNotInShiftParams();
            // As in every class here, a null leaves both ids from the last successful refresh.
            if (gkparams == null)
                return;

            gkparams.GetUserId(m_UserId);
            // Read after the user id; if GetUserId throws, the workplace id is not refreshed in
            // this pass.
            gkparams.GetWorkPlaceId(m_WorkPlaceId);
        }
    }
}
