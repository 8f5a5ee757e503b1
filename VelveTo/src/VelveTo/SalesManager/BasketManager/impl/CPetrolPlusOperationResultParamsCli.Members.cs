// Members of CPetrolPlusOperationResultParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CPetrolPlusOperationResultParamsCli
	{
		public virtual unsafe Result GetAuthResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.PetrolPlusOperationResultGetAuthResult(m_NativeData)));
		}

		public virtual unsafe Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value) {
			return UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.PetrolPlusOperationResultGetFuelKindId(m_NativeData)));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.PetrolPlusOperationResultGetPayModeToken(m_NativeData)));
		}

		public unsafe CPetrolPlusOperationResultParamsCli(VelveTo.SalesManager.impl.CBasketNotificationsCli BasketNotifications) {
			m_BasketNotifications = BasketNotifications;
			m_NativeData = Module1.CreatePetrolPlusOperationResult();
		}
	}
}
