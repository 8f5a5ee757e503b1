/*
 * Flag set of please-wait reasons. Each named reason is a distinct power of two, so reasons
 * combine with bitwise OR; for example, OpenShift | CloseShift gives 0x06.
 */
using System;

namespace ObraLix.Services.IPleaseWaitService
{
    [Flags]
    public enum PleaseWaitStatus
    {
        /// <summary>
        /// In two's complement, -1 has every bit set, so Global contains every flag, while None
        /// (zero) contains none.
        /// </summary>
        Global = -1,
        None   = 0x00,

        Sales_JournalScreen_JournalUpdate                         = 0x01,
        Sales_ShiftManagerScreen_OpenShift                        = 0x02,
        Sales_ShiftManagerScreen_CloseShift                       = 0x04,
        Sales_JournalScreen_FiltersUpdate                         = 0x08,
        Sales_GooodsScreen_ManagerStarting                        = 0x10,
        Sales_GoodDocumentsJournalScreen_ManagerStarting          = 0x20,
        Sales_GooodsScreen_NoRightsToCreate                       = 0x40,
        LocalProcessing_Updating                                  = 0x80,
        SalesShiftManager_ShiftsAdding                            = 0x100,
        // Names the ObraLix callers use.
        Undefined,
    }
}
