/*
 * Screen model for entering a free-form fiscal cheque on a given fiscal register. Each input is
 * held in its own editable value, exposed read-only through a property and changed through a
 * matching Set method that returns a Result. The register arrives as a screen parameter, and the
 * cheque sum cannot be set until it is present.
 */
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Authorization;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using CoreCli;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
	/// <summary>
	/// Form state for the free-cheque entry; the screen holds these values for the cheque's fields.
	/// </summary>
	public class FiscalRegFreeChequeScreen : GkScreenBase, IFiscalRegFreeChequeScreen
	{
		/// <summary>
		/// Builds the navigation parameter that fills FiscalReg. The key must match the name in the
		/// ScreenParam attribute on that property.
		/// </summary>
		public static KeyValuePair<string, object> MakeFiscalRegParam(IFiscalReg FiscalReg)
		{
			return new KeyValuePair<string, object>("FiscalReg", FiscalReg);
		}

		/// <summary>
		/// The string fields below start unset and change only through their Set methods.
		/// </summary>
		private readonly DispatcherEditableValue<string> m_CardNumber = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_PurchaseName = new DispatcherEditableValue<string>();
		
		/// <summary>
		/// Cheque sum built from the register's cash total type; see SetChequeSum.
		/// </summary>
		private readonly Sum m_ChequeSum = new Sum();
		
		private readonly DispatcherEditableValue<string> m_Comment = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_BarCode = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_IkpuCode = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_PackCode = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_OwnerCode = new DispatcherEditableValue<string>();
		
		private readonly DispatcherEditableValue<string> m_InnCode = new DispatcherEditableValue<string>();
		
		/// <summary>
		/// Payment mode, fiscal payment type and tax section are held as typed ids and numbers, not
		/// raw integers.
		/// </summary>
		private readonly DispatcherEditableValue<Id<CPayMode>> m_PayModeId = new DispatcherEditableValue<Id<CPayMode>>();
		
		private readonly DispatcherEditableValue<Num<CFrPayType>> m_PayTypeNum = new DispatcherEditableValue<Num<CFrPayType>>();
		
		private readonly DispatcherEditableValue<Num<CFrTaxSection>> m_TaxSectionNum = new DispatcherEditableValue<Num<CFrTaxSection>>();
		
		/// <summary>
		/// Nullable so that "not chosen" can be told apart from any real tax system or sell item
		/// type.
		/// </summary>
		private readonly DispatcherEditableValue<TTaxSystem?> m_TaxSystem = new DispatcherEditableValue<TTaxSystem?>();
		
		private readonly DispatcherEditableValue<TFnsSellItemTypes?> m_SellItemType = new DispatcherEditableValue<TFnsSellItemTypes?>();
		
		/// <summary>
		/// Marks the screen openable at once; the register is supplied later as a screen parameter.
		/// </summary>
		public FiscalRegFreeChequeScreen(IUserPermission Permission, ILog Log)
			: base(UiScreens.screen_OPERATOR_FISCALREG_FREECHEQUE, Permission, Log)
		{
			SetCanOpen((Result)ResCode.OK);
		}

		/// <summary>
		/// Required parameter named "FiscalReg"; it is filled in from outside, as the setter is
		/// private.
		/// </summary>
		[ScreenParam("FiscalReg", true)]
		public IFiscalReg FiscalReg {get; private set;}

		public IValue<string> CardNumber {
			get {
				return m_CardNumber;
			}
		}
		
		public IValue<string> PurchaseName {
			get {
				return m_PurchaseName;
			}
		}
		
		/// <summary>
		/// Exposed as ISum so callers can read it but change it only through SetChequeSum.
		/// </summary>
		public ISum ChequeSum {
			get {
				return m_ChequeSum;
			}
		}
		
		public IValue<string> ChequeComment {
			get {
				return m_Comment;
			}
		}
		
		public IValue<string> BarCode {
			get {
				return m_BarCode;
			}
		}

		public IValue<string> IkpuCode {
			get {
				return m_IkpuCode;
			}
		}

		public IValue<string> PackCode {
			get {
				return m_PackCode;
			}
		}
		
		public IValue<string> OwnerCode {
			get {
				return m_OwnerCode;
			}
		}
		
		public IValue<string> InnCode {
			get {
				return m_InnCode;
			}
		}
		
		public IValue<Id<CPayMode>> PayModeId {
			get {
				return m_PayModeId;
			}
		}

		public IValue<Num<CFrPayType>> PayTypeNum {
			get {
				return m_PayTypeNum;
			}
		}
		
		public IValue<Num<CFrTaxSection>> TaxSectionNum {
			get {
				return m_TaxSectionNum;
			}
		}
		
		public IValue<TTaxSystem?> TaxSystem {
			get {
				return m_TaxSystem;
			}
		}

		public IValue<TFnsSellItemTypes?> SellItemType {
			get {
				return m_SellItemType;
			}
		}
		
		/// <summary>
		/// Overrides without calling base.OnOpen, so the base class's open behaviour is skipped for
		/// this screen.
		/// </summary>
		protected override void OnOpen()
		{
			// NOTE: Nothing should be here
		}

		/// <summary>
		/// Each of these setters stores the value as given, including null or empty, and always
		/// returns OK; no validation happens here.
		/// </summary>
		public Result SetCardNumber(string CardNumber) {
			m_CardNumber.Value = CardNumber;
			return (Result)ResCode.OK;
		}
		
		public Result SetPurchaseName(string PurchaseName) {
			m_PurchaseName.Value = PurchaseName;
			return (Result)ResCode.OK;
		}
		
		/// <summary>
		/// Fails with ERR_TheChief_NoCurrentFiscalReg when no register has been passed in.
		/// </summary>
		public Result SetChequeSum(double? ChequeSum) {
			if (null == FiscalReg) return (Result)ResCode.ERR_TheChief_NoCurrentFiscalReg;
			// The new sum is derived from the register's SumTotalCash through WithValue, so the
			// register must be set before any sum can be entered.
			m_ChequeSum.SetData(FiscalReg.SumTotalCash.WithValue(ChequeSum));
			return (Result)ResCode.OK;
		}
		
		public Result SetChequeComment(string ChequeComment) {
			m_Comment.Value = ChequeComment;
			return (Result)ResCode.OK;
		}
		
		public Result SetBarCode(string BarCode) {
			m_BarCode.Value = BarCode;
			return (Result)ResCode.OK;
		}
		
		public Result SetIkpuCode(string IkpuCode) {
			m_IkpuCode.Value = IkpuCode;
			return (Result)ResCode.OK;
		}
		
		public Result SetPackCode(string PackCode) {
			m_PackCode.Value = PackCode;
			return (Result)ResCode.OK;
		}
		
		public Result SetOwnerCode(string OwnerCode) {
			m_OwnerCode.Value = OwnerCode;
			return (Result)ResCode.OK;
		}
		
		public Result SetInnCode(string InnCode) {
			m_InnCode.Value = InnCode;
			return (Result)ResCode.OK;
		}
		
		public Result SetPayModeId(Id<CPayMode> PayModeId) {
			m_PayModeId.Value = PayModeId;
			return (Result)ResCode.OK;
		}

		public Result SetPayTypeNum(Num<CFrPayType> PayTypeNum) {
			m_PayTypeNum.Value = PayTypeNum;
			return (Result)ResCode.OK;
		}

		
		public Result SetTaxSectionNum(Num<CFrTaxSection> TaxSectionNum) {
			m_TaxSectionNum.Value = TaxSectionNum;
			return (Result)ResCode.OK;
		}
		
		public Result SetTaxSystem(TTaxSystem? TaxSystem) {
			m_TaxSystem.Value = TaxSystem;
			return (Result)ResCode.OK;
		}

		public Result SetSellItemType(TFnsSellItemTypes? SellItemType) {
			m_SellItemType.Value = SellItemType;
			return (Result)ResCode.OK;
		}
	}
}
