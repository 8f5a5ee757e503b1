// Members of CAgentSalesManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.SalesManager.GoodsManager;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CAgentSalesManagerCli
	{
		public virtual unsafe void ResetUserInfo() {
			Module1.AgentSalesManagerResetUserInfo(m_SaleManagerAgent);
		}

		public virtual unsafe void SetUserInfo(Id<CUser> UserId, Id<CUserToken> UserToken, Id<CWorkPlace> WorkPlaceId) {
			Module1.AgentSalesManagerSetUserInfo(m_SaleManagerAgent, UserId.Value, UserToken.Value, WorkPlaceId.Value);
		}
	}
}
