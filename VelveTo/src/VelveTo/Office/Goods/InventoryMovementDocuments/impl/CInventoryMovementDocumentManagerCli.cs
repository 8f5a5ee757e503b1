/*
 * Groups six per-kind document managers behind one IGkInventoryMovementDocumentManager: decome,
 * income, invent, reprice, return and transfer. Each getter returns its field as it stands.
 * ItemsListUpdated forwards a list-change notification to at most one manager, chosen by
 * Args.Data.DeviceListKind. Dispose releases the managers in a fixed order and clears every field.
 */
namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    using CoreCli.Log;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryMovementDocuments;
    using Selsavio.DBaseAgentGoods;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class CInventoryMovementDocumentManagerCli : IGkInventoryMovementDocumentManager, IDisposable
    {
        /// <summary>
        /// Native goods pointer; Dispose here does not release it.
        /// </summary>
        private unsafe IDBaseGoods* m_DBaseGoods;
        private CoreCli.Log.IGkLog m_Log;
        private CDecomeDocumentManagerCli m_DecomeDocumentManager;
        private CIncomeDocumentManagerCli m_IncomeDocumentManager;
        private CInventDocumentManagerCli m_InventDocumentManager;
        private CRepriceDocumentManagerCli m_RepriceDocumentManager;
        private CReturnDocumentManagerCli m_ReturnDocumentManager;
        private CTransferDocumentManagerCli m_TransferDocumentManager;

        /// <summary>
        /// Both branches end in Dispose_ManagedPartNoChecks, so both disposal paths release the
        /// same managers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Dispose_ManagedPart();
            }
            else
            {
                this.Dispose_ManagedPartNoChecks();
            }
        }

        private void Dispose_ManagedPart()
        {
            this.Dispose_ManagedPartNoChecks();
        }

        /// <summary>
        /// Managers are disposed in declaration order: decome, income, invent, reprice, return,
        /// transfer. Each field is nulled after disposal, so a second call disposes nothing and the
        /// getters return null from then on.
        /// </summary>
        private void Dispose_ManagedPartNoChecks()
        {
            CDecomeDocumentManagerCli decomeManager = this.m_DecomeDocumentManager;
            if (decomeManager != null)
            {
                ((IDisposable) decomeManager).Dispose();
            }
            this.m_DecomeDocumentManager = null;
            CIncomeDocumentManagerCli incomeManager = this.m_IncomeDocumentManager;
            if (incomeManager != null)
            {
                ((IDisposable) incomeManager).Dispose();
            }
            this.m_IncomeDocumentManager = null;
            CInventDocumentManagerCli inventManager = this.m_InventDocumentManager;
            if (inventManager != null)
            {
                ((IDisposable) inventManager).Dispose();
            }
            this.m_InventDocumentManager = null;
            CRepriceDocumentManagerCli repriceManager = this.m_RepriceDocumentManager;
            if (repriceManager != null)
            {
                ((IDisposable) repriceManager).Dispose();
            }
            this.m_RepriceDocumentManager = null;
            CReturnDocumentManagerCli returnManager = this.m_ReturnDocumentManager;
            if (returnManager != null)
            {
                ((IDisposable) returnManager).Dispose();
            }
            this.m_ReturnDocumentManager = null;
            CTransferDocumentManagerCli transferManager = this.m_TransferDocumentManager;
            if (transferManager != null)
            {
                ((IDisposable) transferManager).Dispose();
            }
            this.m_TransferDocumentManager = null;
        }

        /// <summary>
        /// Getters return the held manager itself, the same instance this object disposes later.
        /// </summary>
        public virtual IGkDecomeDocumentManager GetDecomeDocumentManager() => 
            this.m_DecomeDocumentManager;

        public virtual IGkIncomeDocumentManager GetIncomeDocumentManager() => 
            this.m_IncomeDocumentManager;

        public virtual IGkInventDocumentManager GetInventDocumentManager() => 
            this.m_InventDocumentManager;

        public virtual IGkRepriceDocumentManager GetRepriceDocumentManager() => 
            this.m_RepriceDocumentManager;

        public virtual IGkReturnDocumentManager GetReturnDocumentManager() => 
            this.m_ReturnDocumentManager;

        public virtual IGkTransferDocumentManager GetTransferDocumentManager() => 
            this.m_TransferDocumentManager;

        /// <summary>
        /// Routes by kind: 0x6a5 goes to decome, 0x709 to income, 0x76d to invent, 0x7d1 to
        /// reprice, 0x835 to return and 0x899 to transfer. Any other kind is ignored. The chosen
        /// manager is called without a null check, so its field must be set.
        /// </summary>
        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            int deviceListKind = Args.Data.DeviceListKind;
            // Kinds up to 0x7d1 (2001) are handled here. 0x76d (1901) is in this range but is
            // tested after the switch: it matches no case, then the if sends it to the invent
            // manager.
            if (deviceListKind <= 0x7d1)
            {
                switch (deviceListKind)
                {
                    case 0x7d1:
                        this.m_RepriceDocumentManager.ItemsListUpdated(Args);
                        break;

                    case 0x6a5:
                        this.m_DecomeDocumentManager.ItemsListUpdated(Args);
                        break;

                    case 0x709:
                        this.m_IncomeDocumentManager.ItemsListUpdated(Args);
                        break;
                }
                if (deviceListKind == 0x76d)
                {
                    this.m_InventDocumentManager.ItemsListUpdated(Args);
                }
            }
            else if (deviceListKind != 0x835)
            {
                // Only kinds above 0x7d1 other than 0x835 reach this point. Of these, only 0x899
                // (2201) is forwarded, to the transfer manager; a kind such as 0x900 makes no
                // call.
                if (deviceListKind == 0x899)
                {
                    this.m_TransferDocumentManager.ItemsListUpdated(Args);
                }
            }
            else
            {
                this.m_ReturnDocumentManager.ItemsListUpdated(Args);
            }
        }

        /// <summary>
        /// Runs the disposing path, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
