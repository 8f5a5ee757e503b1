// Members of CCardReadingExpiredParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CCardReadingExpiredParamsCli
	{
		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.CardReadingExpiredGetCardNumber(m_NativeData)));
		}
	
		private unsafe void FinalizeNativeData() {
			if (m_NativeData != null)
				Module1.DeleteCardReadingExpired(m_NativeData, 1u);
			m_NativeData = null;
		}
	}
}
