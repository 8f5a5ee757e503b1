using CoreCs;
using VelveTo.SalesManager;

namespace VelveTo.Native2Managed
{
    // The sales agent's notices with data: which parts of the sales state changed, and a scanned barcode.
    public partial class SalesManagerUpdateListener
    {
        protected unsafe void HandleStateUpdateNotify(byte* Data, int DataSize)
        {
            raise_AgentUpdated(this, SalesManagerUpdateArg.CreateCommonUpdateArg(
                Module1.SalesStatusNoticeIsStatusChanged(Data, DataSize),
                Module1.SalesStatusNoticeIsShiftChanged(Data, DataSize),
                Module1.SalesStatusNoticeIsUserAutoChequeChanged(Data, DataSize),
                Module1.SalesStatusNoticeIsBradetoProtocolValidChanged(Data, DataSize)));
        }

        protected unsafe void HandleScanEvent(byte* Data, int DataSize)
        {
            var h = BarcodeRead;
            if (h != null) h(this, new BarcodeReadEventArgs(new string(Module1.ScanNoticeGetBarcode(Data, DataSize))));
        }
    }
}
