/*
 * Shift object that keeps a reference to the shared sales shift manager and an id assigned after
 * construction by SetId and read back by GetId.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.BaseTypes;
namespace VelveTo.SalesManager.ShiftManager.impl
{
    using CoreCs;
    internal partial class CShiftCli : IGkShift
    {
	    private Id<CShift> m_Id;
	    private CSalesShiftManagerCli m_SalesShiftManager;
	    private CShiftOperatorUserImpl m_Operator;
	    public CShiftCli(CSalesShiftManagerCli SalesShiftManager)
	    {
		    m_SalesShiftManager = SalesShiftManager;
	    }
	    public void SetId(Id<CShift> ShiftId)
	    {
		    m_Id = ShiftId;
	    }
        /// <summary>
        /// Returns the field's default value if SetId has not been called yet.
        /// </summary>
        virtual public Id<CShift> GetId()
        {
            return m_Id;
        }
    }
}
