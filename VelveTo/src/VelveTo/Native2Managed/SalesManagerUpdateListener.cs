/*
 * Receives native agent update notifications and routes them by kind code. A sales-status change
 * goes to HandleStateUpdateNotify and a scan event goes to HandleScanEvent, each with the raw data
 * pointer and its size. Any other kind is only logged as a warning.
 */
using System;

using CoreCs;
using VelveTo.SalesManager;
using VelveTo.Common;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace VelveTo.Native2Managed
{
    public partial class SalesManagerUpdateListener : AgentUpdateListener<SalesManagerUpdateArg>
    {
        /// <summary>
        /// These kind codes are compared against KindOfUpdate; a code matching neither one falls
        /// through to the warning.
        /// </summary>
        const int SalesStatusChangedUpdate = 1001;
        const int EventScanUpdate = 2001;

        public event EventHandler<BarcodeReadEventArgs> BarcodeRead;

	public SalesManagerUpdateListener(IGkLog Log) 
            : base(Log)
	{

	}

        protected override unsafe void AgentStateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
	    if (KindOfUpdate == SalesStatusChangedUpdate)
	    {
		m_Log.Trace("AgentStateUpdateNotify: gcSalesStatusChanged");
		HandleStateUpdateNotify(Data, DataSize);
		return;
	    }
	    else if (KindOfUpdate == EventScanUpdate)
	    {
		m_Log.Trace("AgentStateUpdateNotify: gcEventScan");
		HandleScanEvent(Data, DataSize);
		return;
	    }
	    m_Log.Warning("AgentStateUpdateNotify: UNKNOWN KindOfUpdate");
	}
    }
}
