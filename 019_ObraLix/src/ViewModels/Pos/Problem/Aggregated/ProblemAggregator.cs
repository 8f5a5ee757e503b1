using System;
using Catel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem;
using VelveTo.SalesManager.ProblemStatusManager;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	internal class ProblemAggregator : ObservableObjectBase
	{
		public ProblemAggregator()
		{
		}

		public ProblemAggregator(Func<IProblem, IProblem, bool> AdditionalGroupingPredicate)
		{
			Argument.IsNotNull(
				"AdditionalGroupingPredicate",
				AdditionalGroupingPredicate);

			m_AdditionalGroupingPredicate =
				AdditionalGroupingPredicate;
		}

		#region Implementation

		#region Aggregator

		public IProblem Agregator(IProblem Left, IProblem Right)
		{
			switch (Left.ProblemKind.GetVal())
			{
			case TProblemKinds.PUMP_ERROR:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPumpError(Left, Right));
			case TProblemKinds.FUEL_TANK_LOW_LEVEL:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankLowLevel(Left, Right));
			case TProblemKinds.FUEL_TANK_INCOMING:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankIncoming(Left, Right));
			case TProblemKinds.FUEL_PUMP_FILLING:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPumpFilling(Left, Right));
			case TProblemKinds.FUEL_PRICE_ABSENT:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPriceAbsent(Left, Right));
			case TProblemKinds.FUEL_TANK_GRG_TBL_ABSENT:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankGradTblAbsent(Left, Right));
			case TProblemKinds.USER_NOT_IN_SHIFT:
				return RegisterAggregatedProblem(new AggregatedProblemUserNotInShift(Left, Right));
			case TProblemKinds.BASKET_ACTIVE:
				return RegisterAggregatedProblem(new AggregatedProblemActiveBasket(Left, Right));
			case TProblemKinds.GOODS_RETURN_ACTIVE:
				return RegisterAggregatedProblem(new AggregatedProblemActiveGoodsReturn(Left, Right));
			case TProblemKinds.FISCAL_REGISTRAR_ERROR:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegError(Left, Right));
			case TProblemKinds.FISCAL_REGISTRAR_SHIFT_OPEN:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegShiftOpen(Left, Right));
			case TProblemKinds.CLOSE_SHIFT_COUNTER_DIFF:
				return RegisterAggregatedProblem(new AggregatedCountersDiffProblem(Left, Right));
			case TProblemKinds.CLOSE_SHIFT_FUELTANK_DIFF:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTanksDiff(Left, Right));
			case TProblemKinds.CLOSE_SHIFT_FISCALREGS_DIFF:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegsDiff(Left, Right));
			case TProblemKinds.FUEL_INCOME_DECOME_NOT_CLOSED:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteFuelIncomeDecome(Left, Right));
			case TProblemKinds.EXIST_NOT_POSTED_FUEL_PRICE_DOCUMENTS:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocFuelPrice(Left, Right));
			case TProblemKinds.EXIST_NOT_POSTED_TANKS_DOCUMENTS:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocTanks(Left, Right));
			case TProblemKinds.EXIST_NOT_POSTED_COUNTERS_DOCUMENTS:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocCounters(Left, Right));
			case TProblemKinds.EXIST_NOT_POSTED_LOCAL_CARDS_DOCUMENTS:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocLocalCards(Left, Right));
			case TProblemKinds.EXIST_NOT_POSTED_GOODS_DOCUMENTS:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocGoods(Left, Right));
			case TProblemKinds.FUEL_OVERFILL_DETECTED:
				return RegisterAggregatedProblem(new AggregatedProblemFuelOverfill(Left, Right));
			case TProblemKinds.BANK_CARD_TERMINAL_SHIFT_OPEN:
				return RegisterAggregatedProblem(new AggregatedProblemBankCardTerminalShiftOpen(Left, Right));
			case TProblemKinds.TEST_FUEL_FILLING_ACTIVE:
				return RegisterAggregatedProblem(new AggregatedProblemActiveFuelTestFilling(Left, Right));
			case TProblemKinds.SHIFT_NOT_OPENED:
			case TProblemKinds.FUEL_TANK_HIGH_LEVEL:
			case TProblemKinds.FUEL_PUMP_BLOCKED:
				return RegisterAggregatedProblem(new AggregatedProblemStub(
					Left.ProblemKind.GetVal(), 
					Left, 
					Right));
			default:
				return new AggregatedProblemStub(
					Left.ProblemKind.GetVal(), 
					Left, 
					Right);
			}
		}

		#endregion // Aggregator

		#region AgregatePredicate

		public bool AggregatePredicate(IProblem Left, IProblem Right)
		{
			var bSaneProblemKind =
				Left.ProblemKind.GetVal() == Right.ProblemKind.GetVal();

			var bAdditionalPredicate =
				(m_AdditionalGroupingPredicate == null) ||
				m_AdditionalGroupingPredicate(Left, Right);

			return bSaneProblemKind && bAdditionalPredicate && IsUniteProblem(Left);
		}
		#endregion //AgregatePredicate

		#region IsUniteProblem

		public bool IsUniteProblem(IProblem Problem)
		{
			switch (Problem.ProblemKind.Value)
			{
			case TProblemKinds.SHIFT_NOT_OPENED:
			case TProblemKinds.USER_NOT_IN_SHIFT:
			case TProblemKinds.FUEL_TANK_GRG_TBL_ABSENT:
			case TProblemKinds.FUEL_TANK_INCOMING:
			case TProblemKinds.FUEL_PUMP_FILLING:
			case TProblemKinds.PUMP_ERROR:
			case TProblemKinds.BASKET_ACTIVE:
			case TProblemKinds.FISCAL_REGISTRAR_ERROR:
			case TProblemKinds.FISCAL_REGISTRAR_SHIFT_OPEN:
			case TProblemKinds.FUEL_OVERFILL_DETECTED:
			case TProblemKinds.FUEL_TANK_HIGH_LEVEL:
			case TProblemKinds.FUEL_PUMP_BLOCKED:
				return false;
			}

			return true;
		}

		#endregion //IsUniteProblem

		#region Releaser

		public void Releaser(IProblem Problem)
		{
			var Aggregated = Problem as AggregatedProblemBase;

			DestroyDisposable(Aggregated);
		}

		#endregion // Releaser
		
		#region RegisterAggregatedProblem

		private IProblem RegisterAggregatedProblem(AggregatedProblemBase Problem)
		{
			RegisterDisposable(Problem);
			return Problem;
		}

		#endregion //RegisterAggregatedProblem

		#endregion //Implementation

		#region Data

		private readonly Func<IProblem, IProblem, bool>	m_AdditionalGroupingPredicate;

		#endregion //Data
	}	
}
