/*
 * Screen model for a cash deposit into a fiscal register. It keeps the deposit sum, a comment and
 * a subsidiary-fund flag. The register is a Catel-registered property filled from the "FiscalReg"
 * screen parameter, and the sum can only be set once it is present.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using Catel.Data;
using Catel.MVVM;
using VelveTo.Authorization;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
	public class FiscalRegIncomeScreen : GkScreenBase, IFiscalRegIncomeScreen
	{
		/// <summary>
		/// Registered with Catel, so FiscalReg is read and written through GetValue and SetValue,
		/// unlike the plain auto-property on the free-cheque screen.
		/// </summary>
		public static readonly PropertyData FiscalRegProperty = RegisterProperty<FiscalRegIncomeScreen, IFiscalReg>(Model => Model.FiscalReg);
		
		private readonly Sum m_IncomeSum = new Sum();
		
		private readonly DispatcherEditableValue<string> m_IncomeComment = new DispatcherEditableValue<string>();
		
		/// <summary>
		/// Held as a ValidatableValue, not an editable string value, and changed through
		/// UpdateValue.
		/// </summary>
		private readonly ValidatableValue<bool> m_IsSubsidiaryFund = new ValidatableValue<bool>();
		
		/// <summary>
		/// Passes no permission and does not call SetCanOpen itself.
		/// </summary>
		public FiscalRegIncomeScreen(ILog Log) : base(UiScreens.screen_OPERATOR_DEPOSITATION, Log)
		{
		}
		
		[ScreenParam("FiscalReg", true)]
		public IFiscalReg FiscalReg {
			get {return GetValue<IFiscalReg>(FiscalRegProperty);}
			private set {SetValue(FiscalRegProperty, value);}
		}

		public ISum IncomeSum {
			get {
				return m_IncomeSum;
			}
		}
		
		public IValue<string> IncomeComment {
			get {
				return m_IncomeComment;
			}
		}
		
		public IValue<bool> IsSubsidiaryFund {
			get {
				return m_IsSubsidiaryFund;
			}
		}
		
		/// <summary>
		/// Returns ERR_TheChief_NoCurrentFiscalReg when no register is set; otherwise it takes the
		/// value's form from the register's SumTotalCash.
		/// </summary>
		public Result SetIncomeSum(double? IncomeSum) {
			if (null == FiscalReg) return (Result)ResCode.ERR_TheChief_NoCurrentFiscalReg;
			m_IncomeSum.SetData(FiscalReg.SumTotalCash.WithValue(IncomeSum));
			return (Result)ResCode.OK;
		}

		public Result SetIncomeComment(string IncomeComment) {
			m_IncomeComment.Value = IncomeComment;
			return (Result)ResCode.OK;
		}
		
		/// <summary>
		/// Always reports OK; the second UpdateValue argument is passed as true.
		/// </summary>
		public Result SetIsSubsidiaryFund(bool IsSubsidiaryFund) {
			m_IsSubsidiaryFund.UpdateValue(IsSubsidiaryFund, true);
			return (Result)ResCode.OK;
		}
	}
}
