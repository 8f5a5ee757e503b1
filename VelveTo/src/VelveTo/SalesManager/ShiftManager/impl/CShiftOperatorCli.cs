/*
 * Shift operator entry that stores a user id and marks its cached operator as stale whenever that
 * id is set.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.BaseTypes;
namespace VelveTo.SalesManager.ShiftManager.impl
{
    using CoreCs;
    internal partial class CShiftOperatorCli : IGkShiftOperator
    {
	    private Id<CUser> m_Id;
	    private CShiftOperatorUserImpl m_Operator;
	    private bool m_NeedRefreshOperator;
	    private CSalesShiftManagerCli m_SalesShiftManager;
	    public CShiftOperatorCli(CSalesShiftManagerCli SalesShiftManager)
	    {
		    m_SalesShiftManager = SalesShiftManager;
		    // Starts true because m_Operator is still null after construction.
		    m_NeedRefreshOperator = true;
	    }
	    public void SetId(Id<CUser> UserId)
	    {
		    m_Id = UserId;
		    // Each new id, even a repeated one, flags m_Operator as no longer matching m_Id.
		    m_NeedRefreshOperator = true;
	    }
    }
}
