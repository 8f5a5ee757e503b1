/*
 * Part of a partial class; this part only stores the shared sales shift manager and a log
 * duplicated under this class's name.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli.Log;
namespace VelveTo.SalesManager.ShiftManager.impl
{
    using CoreCs;
    internal partial class CShiftBradetoLastSendDataCli : IGkShiftBradetoSendQuery
    {
	    private IGkLog m_Log;
	    private CSalesShiftManagerCli m_SalesShiftManager;
	    public CShiftBradetoLastSendDataCli(CSalesShiftManagerCli SalesShiftManager, IGkLog Log)
	    {
		    // Duplicating under the class name keeps entries from this object apart from the
		    // parent log's.
		    m_Log = Log.Duplicate("CShiftBradetoLastSendDataCli");
		    m_SalesShiftManager = SalesShiftManager;
	    }
    }
}
