/*
 * Screen model for a cash payout from a fiscal register, holding the payout sum and a comment. It
 * has the same shape as the deposit screen, with the register as a Catel property filled from the
 * "FiscalReg" screen parameter.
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
	public class FiscalRegOutcomeScreen : GkScreenBase, IFiscalRegOutcomeScreen
	{
		public static readonly PropertyData FiscalRegProperty = RegisterProperty<FiscalRegOutcomeScreen, IFiscalReg>(Model => Model.FiscalReg);
		
		private readonly Sum m_OutcomeSum = new Sum();
		
		private readonly DispatcherEditableValue<string> m_OutcomeComment = new DispatcherEditableValue<string>();
		
		/// <summary>
		/// Passes no permission and does not call SetCanOpen itself.
		/// </summary>
		public FiscalRegOutcomeScreen(ILog Log) : base(UiScreens.screen_OPERATOR_PAYOUT, Log)
		{
		}
		
		[ScreenParam("FiscalReg", true)]
		public IFiscalReg FiscalReg {
			get {return GetValue<IFiscalReg>(FiscalRegProperty);}
			private set {SetValue(FiscalRegProperty, value);}
		}

		public ISum OutcomeSum {
			get {
				return m_OutcomeSum;
			}
		}
		
		public IValue<string> OutcomeComment {
			get {
				return m_OutcomeComment;
			}
		}

		/// <summary>
		/// Refuses with ERR_TheChief_NoCurrentFiscalReg until a register is set, because the sum is
		/// built from that register's SumTotalCash.
		/// </summary>
		public Result SetOutcomeSum(double? OutcomeSum) {
			if (null == FiscalReg) return (Result)ResCode.ERR_TheChief_NoCurrentFiscalReg;
			m_OutcomeSum.SetData(FiscalReg.SumTotalCash.WithValue(OutcomeSum));
			return (Result)ResCode.OK;
		}
		
		/// <summary>
		/// Stores any comment, null included, and always returns OK.
		/// </summary>
		public Result SetOutcomeComment(string OutcomeComment) {
			m_OutcomeComment.Value = OutcomeComment;
			return (Result)ResCode.OK;
		}
	}
}
