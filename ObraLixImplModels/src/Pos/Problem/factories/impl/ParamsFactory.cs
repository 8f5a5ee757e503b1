/*
 * Builds the parameter and problem objects that describe a point-of-sale problem.
 * ParamsFactory.Create maps a problem kind to a concrete params class, giving each one the same
 * problem id and manager it was given. Kinds without their own params class, and any kind value
 * not listed, get NullParams. ProblemFactory keeps one params factory and passes it into every
 * Problem it builds. Its index overload first looks the problem up through the manager, then
 * delegates to the id overload.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.ProblemStatusManager;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.factories;
using ParamsBase = ObraLixImpl.Models.Pos.Problem.impl.Params.ParamsBase;

namespace ObraLixImpl.Models.Pos.Problem.factories.impl {
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory {
        /// <summary>
        /// Every branch returns a new object, so the result is never null. ProblemId and
        /// GkSalesProblemManager are passed on unchanged, so the params object refers to the same
        /// problem the caller holds. A kind added to TProblemKinds without a case here falls
        /// through to default and silently gets NullParams.
        /// </summary>
        public IParams Create(TProblemKinds ProblemKind, Id<CMisc> ProblemId, IGkSalesProblemManager GkSalesProblemManager) {
            switch (ProblemKind) {
            case TProblemKinds.PKActiveBasket:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemActiveBasketParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelOverfill:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelOverfillParams(ProblemId, GkSalesProblemManager);

            case TProblemKinds.PKFuelPriceAbsent:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelPriceAbsentParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelTankIncoming:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTankIncomingParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelTankLowLevel:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTankLowLevelParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUserNotInShift:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUserNotInShiftParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelTankGradTblAbsent:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTankGradTblAbsentParams(ProblemId, GkSalesProblemManager);

            case TProblemKinds.PKFuelPumpError:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelPumpErrorParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelPumpFilling:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelPumpFillingParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFiscalRegError:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFiscalRegErrorParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFiscalRegShiftOpen:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFiscalRegShiftOpenParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKBankCardTerminalShiftOpen:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemBankCardTerminalShiftOpenParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelTanksDiff:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelTanksDiffParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFuelCountersDiff:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFuelCountersDiffParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKFiscalRegsDiff:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemFiscalRegsDiffParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteFuelIncomeDecome:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteFuelIncomeDecomeParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteDocFuelPrice:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteDocFuelPriceParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteDocTanks:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteDocTanksParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteDocCounters:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteDocCountersParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteDocLocalCards:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteDocLocalCardsParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKUncompleteDocGoods:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemUncompleteDocGoodsParams(ProblemId, GkSalesProblemManager);
            // These four listed kinds share NullParams, whose update does nothing, so no
            // kind-specific data is ever loaded for them.
            case TProblemKinds.ProblemBoardAbsence:
            case TProblemKinds.ReplacedItems:
            case TProblemKinds.RUN_AWAY_TANK:
            case TProblemKinds.PROBLEM_KINDS_COUNT:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.NullParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKActiveGoodsReturn:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemActiveGoodsReturnParams(ProblemId, GkSalesProblemManager);
            case TProblemKinds.PKActiveFuelTestFilling:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.ProblemActiveFuelTestFillingParams(ProblemId, GkSalesProblemManager);
            // This catches any value not matched above, including integers cast to TProblemKinds
            // that name no member. It yields NullParams instead of throwing.
            default:
                return new ObraLixImpl.Models.Pos.Problem.impl.Params.NullParams(ProblemId, GkSalesProblemManager);
            }
        }
    }
    [ExcludeFromCodeCoverage]
    public class ProblemFactory : IProblemFactory {
        /// <summary>
        /// One params factory is shared by every Problem this factory creates, so all problems
        /// build their params the same way.
        /// </summary>
        private readonly IParamsFactory m_ParamsFactory;
        public ProblemFactory(IParamsFactory ParamsFactory) {
            // Rejecting null here means CreateProblem can never pass a null params factory into
            // Problem.
            Catel.Argument.IsNotNull("ParamsFactory", ParamsFactory);
            m_ParamsFactory = ParamsFactory;
        }

        /// <summary>
        /// ProblemManager is passed through without a null check. Any check on it belongs to
        /// Problem.
        /// </summary>
        public IProblem CreateProblem(Id<CMisc> ProblemId,
                IGkSalesProblemManager ProblemManager) {
            return new ObraLixImpl.Models.Pos.Problem.impl.Problem(ProblemId, ProblemManager, m_ParamsFactory);
        }

        /// <summary>
        /// The index is resolved to an id through the manager rather than used directly. For
        /// example, if GetProblem(3) returns null, the result is still a Problem, built with new
        /// Id&lt;CMisc&gt;(), so callers never receive null.
        /// </summary>
        public IProblem CreateProblem(uint Index,
                IGkSalesProblemManager ProblemManager) {
            // A null result is allowed and selects the fallback branch below.
            var problem = ProblemManager.GetProblem(Index);
            return problem == null
                    ? CreateProblem(new Id<CMisc>(), ProblemManager)
                    : CreateProblem(problem.GetProblemId(), ProblemManager);
        }
    }
}
