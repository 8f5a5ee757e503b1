/*
 * Holds the details of a cheque in a goods return, each in its own updatable holder, and shows
 * them to callers only through read-only IValue, ISum and IBonus views. Update refreshes every
 * holder from a single IGkGoodsReturnChequeData source. The holder objects are created once and
 * are never replaced, so a view a caller took earlier keeps pointing at the holder that later
 * updates refresh. A null source leaves every holder as it was.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.BasketManager;
using CoreCs.Units.common.v2;
using ObraLix.Models.Pos.Sales.GoodsReturn;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	/// <summary>
	/// Данные о чеке возврата.
	/// </summary>
	class ChequeReturnData: IChequeReturnDataController
	{
		/// <summary>
		/// Each property returns its readonly holder through a read-only interface, so only Update
		/// can change the value behind it.
		/// </summary>
		public IValue<Id<CCheque>> ChequeId { get { return m_ChequeId; } }
		private readonly UpdatableValue<Id<CCheque>> m_ChequeId = new UpdatableValue<Id<CCheque>>();

		public IValue<DateTime?> PrintedTime { get { return m_PrintedTime; } }
		private readonly UpdatableValue<DateTime?> m_PrintedTime = new UpdatableValue<DateTime?>();

		public IValue<Num<CPayMode>> PayModeNum { get { return m_PayModeNum; } }
		private readonly UpdatableValue<Num<CPayMode>> m_PayModeNum = new UpdatableValue<Num<CPayMode>>();

		public IValue<string> PayModeName { get { return m_PayModeName; } }
		private readonly UpdatableValue<string> m_PayModeName = new UpdatableValue<string>();

		public IValue<string> CardNum { get { return m_CardNum; } }
		private readonly UpdatableValue<string> m_CardNum = new UpdatableValue<string>();

		public IValue<Id<CLocalCardsGroup>> CardGroupId { get { return m_CardGroupId; } }
		private readonly UpdatableValue<Id<CLocalCardsGroup>> m_CardGroupId = new UpdatableValue<Id<CLocalCardsGroup>>();

		public IValue<string> CardGroupName { get { return m_CardGroupName; } }
		private readonly UpdatableValue<string> m_CardGroupName = new UpdatableValue<string>();

		public IValue<string> CardAddInfo { get { return m_CardAddInfo; } }
		private readonly UpdatableValue<string> m_CardAddInfo = new UpdatableValue<string>();

		public IValue<string> ChequeAddInfo { get { return m_ChequeAddInfo; } }
		private readonly UpdatableValue<string> m_ChequeAddInfo = new UpdatableValue<string>();

		public IBonus PayBonuses { get { return m_PayBonuses; } }
		private readonly Bonus m_PayBonuses = new Bonus();

		public ISum PayBonusSum { get { return m_PayBonusSum; } }
		private readonly Sum m_PayBonusSum = new Sum();

		public IValue<bool> IsChequeFiscal { get { return m_IsChequeFiscal; } }
		private readonly UpdatableValue<bool> m_IsChequeFiscal = new UpdatableValue<bool>();

		public IValue<bool> IsChequeCash { get { return m_IsChequeCash; } }
		private readonly UpdatableValue<bool> m_IsChequeCash = new UpdatableValue<bool>();

		public ISum ChequeBaseSum { get { return m_ChequeBaseSum; } }
		private readonly Sum m_ChequeBaseSum = new Sum();

		public ISum ChequeRealSum { get { return m_ChequeRealSum; } }
		private readonly Sum m_ChequeRealSum = new Sum();

		public ISum ChequeDiscountSum { get { return m_ChequeDiscountSum; } }
		private readonly Sum m_ChequeDiscountSum = new Sum();

		public ISum CashSum { get { return m_CashSum; } }
		private readonly Sum m_CashSum = new Sum();

		public ISum NonCashSum { get { return m_NonCashSum; } }
		private readonly Sum m_NonCashSum = new Sum();

		public ISum ChequeChangeSum { get { return m_ChequeChangeSum; } }
		private readonly Sum m_ChequeChangeSum = new Sum();

		public void Update(IGkGoodsReturnChequeData GkReturnChequeData)
		{
			// On null input the failure is traced and the method returns before any holder is
			// touched, so the previous values are kept.
			if (GkReturnChequeData == null)
			{
				CoreCs.Diagnostics.TraceEx.Fail("gkGoodsReturnBasketData is null");
				return;
			}

			// Each holder is passed to the matching getter on the source, so the data comes in
			// through these holder objects and not through return values.
			GkReturnChequeData.GetChequeId(m_ChequeId);
			GkReturnChequeData.GetPrintedTime(m_PrintedTime);
			GkReturnChequeData.GetPayModeNum(m_PayModeNum);
			GkReturnChequeData.GetPayModeName(m_PayModeName);
			GkReturnChequeData.GetCardNum(m_CardNum);
			GkReturnChequeData.GetCardGroupId(m_CardGroupId);
			GkReturnChequeData.GetCardGroupName(m_CardGroupName);
			GkReturnChequeData.GetCardAddInfo(m_CardAddInfo);
			GkReturnChequeData.GetChequeAddInfo(m_ChequeAddInfo);
			GkReturnChequeData.GetPayBonuses(m_PayBonuses);
			GkReturnChequeData.GetPayBonusSum(m_PayBonusSum);
			// The fiscal and cash flags come in through the same holder-passing pattern as the
			// sums and texts.
			GkReturnChequeData.IsChequeFiscal(m_IsChequeFiscal);
			GkReturnChequeData.IsChequeCash(m_IsChequeCash);
			GkReturnChequeData.GetChequeBaseSum(m_ChequeBaseSum);
			GkReturnChequeData.GetChequeRealSum(m_ChequeRealSum);
			GkReturnChequeData.GetChequeDiscountSum(m_ChequeDiscountSum);
			// One call hands over both payment holders, so the cash and non-cash sums come from
			// the same source call.
			GkReturnChequeData.GetChequePaymentSum(m_CashSum, m_NonCashSum);
			GkReturnChequeData.GetChequeChangeSum(m_ChequeChangeSum);
		}
	}
}
