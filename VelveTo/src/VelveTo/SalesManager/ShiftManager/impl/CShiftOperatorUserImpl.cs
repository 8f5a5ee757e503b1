/*
 * User object built from an id and name on top of CUserCli; Refresh overwrites the inherited id
 * and name in place, so the same instance can be reused.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.BaseTypes;
namespace VelveTo.SalesManager.ShiftManager.impl
{
    using CoreCs;
    using VelveTo.Common.impl;
    internal class CShiftOperatorUserImpl : CUserCli, IGkUser
    {
	    public CShiftOperatorUserImpl(Id<CUser> Id, string Name) : base(Id, Name)
	    {
	    }
	    public void Refresh(Id<CUser> Id, string Name)
	    {
		    m_UserId = Id;
		    m_UserName = Name;
	    }
    }
}
