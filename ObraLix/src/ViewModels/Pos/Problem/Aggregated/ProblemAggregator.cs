/*
 * Combines pairs of problems of the same kind into one aggregated problem and decides which pairs
 * may be combined. AggregatePredicate tests whether two problems may be joined, Agregator builds
 * the aggregate type that matches the left problem's kind, and Releaser passes an aggregated
 * result to DestroyDisposable. Aggregates built by the named switch branches go through
 * RegisterAggregatedProblem, which passes them to RegisterDisposable before returning them. The
 * default branch returns its stub without that step. An optional grouping predicate supplied at
 * construction can narrow grouping further.
 */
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

		/// <summary>
		/// Rejects a null predicate through Argument.IsNotNull. The parameterless constructor
		/// instead leaves the field null, which AggregatePredicate treats as no extra condition.
		/// </summary>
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

		/// <summary>
		/// Chooses the aggregate type from Left's kind alone and never reads Right's kind here;
		/// matching kinds are checked in AggregatePredicate.
		/// </summary>
		public IProblem Agregator(IProblem Left, IProblem Right)
		{
			switch (Left.ProblemKind.GetVal())
			{
			case TProblemKinds.PKFuelPumpError:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPumpError(Left, Right));
			case TProblemKinds.PKFuelTankLowLevel:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankLowLevel(Left, Right));
			case TProblemKinds.PKFuelTankIncoming:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankIncoming(Left, Right));
			case TProblemKinds.PKFuelPumpFilling:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPumpFilling(Left, Right));
			case TProblemKinds.PKFuelPriceAbsent:
				return RegisterAggregatedProblem(new AggregatedProblemFuelPriceAbsent(Left, Right));
			case TProblemKinds.PKFuelTankGradTblAbsent:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTankGradTblAbsent(Left, Right));
			case TProblemKinds.PKUserNotInShift:
				return RegisterAggregatedProblem(new AggregatedProblemUserNotInShift(Left, Right));
			case TProblemKinds.PKActiveBasket:
				return RegisterAggregatedProblem(new AggregatedProblemActiveBasket(Left, Right));
			case TProblemKinds.PKActiveGoodsReturn:
				return RegisterAggregatedProblem(new AggregatedProblemActiveGoodsReturn(Left, Right));
			case TProblemKinds.PKFiscalRegError:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegError(Left, Right));
			case TProblemKinds.PKFiscalRegShiftOpen:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegShiftOpen(Left, Right));
			case TProblemKinds.PKFuelCountersDiff:
				return RegisterAggregatedProblem(new AggregatedCountersDiffProblem(Left, Right));
			case TProblemKinds.PKFuelTanksDiff:
				return RegisterAggregatedProblem(new AggregatedProblemFuelTanksDiff(Left, Right));
			case TProblemKinds.PKFiscalRegsDiff:
				return RegisterAggregatedProblem(new AggregatedProblemFiscalRegsDiff(Left, Right));
			case TProblemKinds.PKUncompleteFuelIncomeDecome:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteFuelIncomeDecome(Left, Right));
			case TProblemKinds.PKUncompleteDocFuelPrice:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocFuelPrice(Left, Right));
			case TProblemKinds.PKUncompleteDocTanks:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocTanks(Left, Right));
			case TProblemKinds.PKUncompleteDocCounters:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocCounters(Left, Right));
			case TProblemKinds.PKUncompleteDocLocalCards:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocLocalCards(Left, Right));
			case TProblemKinds.PKUncompleteDocGoods:
				return RegisterAggregatedProblem(new AggregatedProblemUncompleteDocGoods(Left, Right));
			case TProblemKinds.PKFuelOverfill:
				return RegisterAggregatedProblem(new AggregatedProblemFuelOverfill(Left, Right));
			case TProblemKinds.PKBankCardTerminalShiftOpen:
				return RegisterAggregatedProblem(new AggregatedProblemBankCardTerminalShiftOpen(Left, Right));
			case TProblemKinds.PKActiveFuelTestFilling:
				return RegisterAggregatedProblem(new AggregatedProblemActiveFuelTestFilling(Left, Right));
			// These three kinds share a generic stub that carries the kind value and is still
			// registered. IsUniteProblem returns false for all three, so AggregatePredicate never
			// approves a pair of them.
			case TProblemKinds.PKShiftNotOpened:
			case TProblemKinds.FUEL_TANK_HIGH_LEVEL:
			case TProblemKinds.FUEL_PUMP_BLOCKED:
				return RegisterAggregatedProblem(new AggregatedProblemStub(
					Left.ProblemKind.GetVal(), 
					Left, 
					Right));
			// Any kind not listed above also gets a stub, but it skips RegisterAggregatedProblem
			// and so is never passed to RegisterDisposable.
			default:
				return new AggregatedProblemStub(
					Left.ProblemKind.GetVal(), 
					Left, 
					Right);
			}
		}

		#endregion // Aggregator

		#region AgregatePredicate

		/// <summary>
		/// For example, two PKFuelPriceAbsent problems with no extra predicate give true, and
		/// Agregator would wrap them in AggregatedProblemFuelPriceAbsent. Two PKFuelPumpError
		/// problems give false because IsUniteProblem lists that kind.
		/// </summary>
		public bool AggregatePredicate(IProblem Left, IProblem Right)
		{
			var bSaneProblemKind =
				Left.ProblemKind.GetVal() == Right.ProblemKind.GetVal();

			// With no stored predicate the || short-circuits, so the delegate is never called and
			// this part is true.
			var bAdditionalPredicate =
				(m_AdditionalGroupingPredicate == null) ||
				m_AdditionalGroupingPredicate(Left, Right);

			// IsUniteProblem is called on Left only, after the kind comparison and the extra
			// predicate.
			return bSaneProblemKind && bAdditionalPredicate && IsUniteProblem(Left);
		}
		#endregion //AgregatePredicate

		#region IsUniteProblem

		/// <summary>
		/// Lists the kinds that must stay separate and returns false for them; every other kind,
		/// including ones no case names, returns true. Reads ProblemKind.Value rather than
		/// GetVal().
		/// </summary>
		public bool IsUniteProblem(IProblem Problem)
		{
			switch (Problem.ProblemKind.Value)
			{
			case TProblemKinds.PKShiftNotOpened:
			case TProblemKinds.PKUserNotInShift:
			case TProblemKinds.PKFuelTankGradTblAbsent:
			case TProblemKinds.PKFuelTankIncoming:
			case TProblemKinds.PKFuelPumpFilling:
			case TProblemKinds.PKFuelPumpError:
			case TProblemKinds.PKActiveBasket:
			case TProblemKinds.PKFiscalRegError:
			case TProblemKinds.PKFiscalRegShiftOpen:
			case TProblemKinds.PKFuelOverfill:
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
			// The as-cast yields null for any problem that is not an AggregatedProblemBase, and
			// that null is passed on unchanged.
			var Aggregated = Problem as AggregatedProblemBase;

			DestroyDisposable(Aggregated);
		}

		#endregion // Releaser
		
		#region RegisterAggregatedProblem

		/// <summary>
		/// Used by every switch branch in Agregator except default.
		/// </summary>
		private IProblem RegisterAggregatedProblem(AggregatedProblemBase Problem)
		{
			RegisterDisposable(Problem);
			return Problem;
		}

		#endregion //RegisterAggregatedProblem

		#endregion //Implementation

		#region Data

		/// <summary>
		/// Null when built with the parameterless constructor; assigned once in the constructor and
		/// never changed afterwards.
		/// </summary>
		private readonly Func<IProblem, IProblem, bool>	m_AdditionalGroupingPredicate;

		#endregion //Data
	}	
}
