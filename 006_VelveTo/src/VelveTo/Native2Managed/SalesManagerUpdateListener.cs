using System;

using VelveTo.Data.Goods;
using VelveTo.Common.Accursed;
using VelveTo.Accursed;
using CoreCs;
using CoreCs.NameAddr;
using VelveTo.SalesManager;
using VelveTo.Devices;
using VelveTo.Common;
using VelveTo.Office.Goods.Documents;
using CoreCli.Log;
using Selsavio.Shared.Access;
using Selsavio.Shared.NameAddr;
using GasKitCommon.DataTypes;
using CoreCs.BaseTypes;
using GasKitGoodTypes.Goods;
using GasKitMoneyTypes.Money;
using GasKitPaymentsTypes.Payments;

namespace VelveTo.Native2Managed
{
    public partial class SalesManagerUpdateListener : AgentUpdateListener<SalesManagerUpdateArg>
    {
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
