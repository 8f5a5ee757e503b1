// Members of CLocalProcessingCardsChooseCardNumberParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using CoreCs.Units.common;
using CoreCs;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CLocalProcessingCardsChooseCardNumberParamsCli
	{
		public virtual unsafe Id<CLocalCardsGroup> GetCardGroupsBlackId(uint Index) {
			return new Id<CLocalCardsGroup>(Module1.LocalProcessingCardsChooseCardNumberGetCardGroupsBlackId(m_NativeData, Index));
		}

		public virtual unsafe Id<CLocalCardsGroup> GetCardGroupsWhiteId(uint Index) {
			return new Id<CLocalCardsGroup>(Module1.LocalProcessingCardsChooseCardNumberGetCardGroupsWhiteId(m_NativeData, Index));
		}

		public unsafe CLocalProcessingCardsChooseCardNumberParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications) {
			m_BasketNotifications = BasketNotifications;
			m_NativeData = Module1.CreateLocalProcessingCardsChooseCardNumber();
		}
	}
}
