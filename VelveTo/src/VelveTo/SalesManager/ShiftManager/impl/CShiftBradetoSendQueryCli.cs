/*
 * Shift-sending query that carries the id of one shift, set after construction and read back
 * through GetShiftId, with the shared shift manager and a named log kept alongside.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCli.Log;
namespace VelveTo.SalesManager.ShiftManager.impl
{
    using CoreCs;
    internal partial class CShiftBradetoSendQueryCli : IGkShiftBradetoSendQuery
    {
	    private IGkLog m_Log;
	    private Id<CShift> m_Id;
	    private CSalesShiftManagerCli m_SalesShiftManager;
	    public CShiftBradetoSendQueryCli(CSalesShiftManagerCli SalesShiftManager, IGkLog Log)
	    {
		    m_Log = Log.Duplicate("CShiftBradetoSendQueryCli");
		    m_SalesShiftManager = SalesShiftManager;
	    }
	    /// <summary>
	    /// Call this before GetShiftId; until then GetShiftId returns the field's default value.
	    /// </summary>
	    public void SetId(Id<CShift> ShiftId)
	    {
		    m_Id = ShiftId;
	    }
        virtual public Id<CShift> GetShiftId()
        {
            return m_Id;
        }
    }
}
