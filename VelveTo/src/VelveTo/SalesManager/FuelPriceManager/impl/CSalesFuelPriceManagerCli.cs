/*
 * Exposes a native ISalesFuelPriceManager pointer as a document manager for fuel price documents,
 * built on CDocumentManagerCli. Native notifications arrive through SessionStateChanged,
 * UpdateSalesBradetoProtocolValid and ItemsListUpdated. Each one is turned into a managed event
 * with this manager as sender. The last BradetoProtocolValid value is cached in a field, so
 * GetBradetoProtocolValid answers without calling back into native code. BeginUpdate and EndUpdate
 * only toggle an in-update flag. Both Dispose and the finalizer dispose the one owned
 * CFuelPriceDocumentCli and clear the field.
 */
using System;

using Selsavio;

using VelveTo;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.SalesManager.impl;

using CoreCli;
using CoreCli.Log;

using LibCoreCli;

using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    partial class CSalesFuelPriceManagerCli : CDocumentManagerCli , IGkSalesFuelPriceManager, IDisposable
    {
        public virtual event EventHandler<EventArgs> StateChanged;
        protected virtual void raise_StateChanged(object value0, EventArgs value1) 
        {
            // Copying to a local keeps an unsubscribe on another thread from nulling the delegate
            // between the check and the call.
            EventHandler<EventArgs> events = this.StateChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }

        public virtual event EventHandler<EventArgs> BradetoProtocolValidChanged;
        protected virtual void raise_BradetoProtocolValidChanged(object value0, EventArgs value1) 
        {
            EventHandler<EventArgs> events = this.BradetoProtocolValidChanged;
            if (events != null) 
            {
                events(value0, value1);
            }
        }

        //--------------------------------------------------------------------
        ~CSalesFuelPriceManagerCli()
        {
            Dispose(false);
        }
        //--------------------------------------------------------------------
        public virtual Result GetBradetoProtocolValid(IUpdatableValue<bool?> Value)
        {
            // The cached flag is passed into Value through UpdateHelper.SetBool, and that call's
            // Result is returned. Before any UpdateSalesBradetoProtocolValid call the flag holds
            // false, the default for a bool field.
            return UpdateHelper.SetBool(Value, m_fBradetoProtocolValid);
        }
        //--------------------------------------------------------------------
        public override void BeginUpdate()
        {
            // The flag is a plain bool, not a counter. Calling BeginUpdate, BeginUpdate, then
            // EndUpdate leaves it false after the single EndUpdate.
            m_InUpdateMode = true;
        }
        //--------------------------------------------------------------------
        public override void EndUpdate()
        {
            m_InUpdateMode = false;
        }
        //--------------------------------------------------------------------
        public void SessionStateChanged()
        {
            raise_StateChanged(this, EventArgs.Empty);
        }
        //--------------------------------------------------------------------
        public void UpdateSalesBradetoProtocolValid(bool fBradetoProtocolValid)
        {
            // The value is stored before the event is raised, so handlers that call
            // GetBradetoProtocolValid see the new value. The event fires even when the value did
            // not change.
            m_fBradetoProtocolValid = fBradetoProtocolValid;
            raise_BradetoProtocolValidChanged(this, EventArgs.Empty);
        }
        //--------------------------------------------------------------------
        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            // Forwards the native list change as ItemsListChanged, with this manager as sender and
            // Args unchanged.
            this.raise_ItemsListChanged(this, Args);
        }
        //--------------------------------------------------------------------
        public override IGkIdentifiable<CDocument> GetListItemById(Id<CDocument> Id)
        {
            // Served from GetCachedFuelPriceDocumentById, so the result is whatever that lookup
            // holds for Id at the moment of the call.
            return GetCachedFuelPriceDocumentById(Id);
        }

        //--------------------------------------------------------------------
        protected override CDocumentBaseCli GetDocumentBase()
        {
            // Gives the base class the single owned fuel price document. After disposal this
            // returns null.
            return m_FuelPriceDocument;
        }
        //--------------------------------------------------------------------
        // <summary> Получить признак, находимся ли мы в режиме обновления </summary>
        //--------------------------------------------------------------------
        private bool IsInUpdateMode()
        {
            return m_InUpdateMode;
        }
        //--------------------------------------------------------------------
        // <summary> Установить признак, находимся ли мы в режиме обновления </summary>
        //--------------------------------------------------------------------
        private void SetUpdateModeFlag(bool NewUpdateState)
        {
            m_InUpdateMode = NewUpdateState;
        }
        //--------------------------------------------------------------------
        // <summary> Получить указатель на менеджер цен </summary>
        //--------------------------------------------------------------------
        unsafe private ISalesFuelPriceManager* GetFuelPriceManager()
        {
            return m_FuelPriceManager;
        }
        //--------------------------------------------------------------------
        // <summary> Освобождение данных </summary>
        //--------------------------------------------------------------------
        private void ReleaseData()
        {
            CFuelPriceDocumentCli FuelPriceDocument = m_FuelPriceDocument;
            if (FuelPriceDocument != null)
                ((IDisposable)FuelPriceDocument).Dispose();
            // Clearing the field means a second Dispose finds null and does not dispose the
            // document again.
            m_FuelPriceDocument = null;
        }
        //--------------------------------------------------------------------
        // <summary> Удаление данных </summary>
        //--------------------------------------------------------------------
        private void DestroyData()
        {
            CFuelPriceDocumentCli FuelPriceDocument = m_FuelPriceDocument;
            if (FuelPriceDocument != null)
                ((IDisposable)FuelPriceDocument).Dispose();
            // Runs on the finalizer path and performs the same steps as ReleaseData.
            m_FuelPriceDocument = null;
        }
        //--------------------------------------------------------------------
        // <summary> Освобождает все ресурсы, занятые объектом </summary>
        //--------------------------------------------------------------------
        protected virtual void Dispose(bool a)
        {
            // true comes from the public Dispose, false from the finalizer.
            if (a)
                ReleaseData();
            else
                DestroyData();
        }
        //--------------------------------------------------------------------
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed once the document is released, so Dispose(false) does not
            // run again later.
            GC.SuppressFinalize(this);
        }

        //--------------------------------------------------------------------
        // <summary> Указатель на менеджер цен </summary>
        //--------------------------------------------------------------------
        unsafe private ISalesFuelPriceManager* m_FuelPriceManager;
        //--------------------------------------------------------------------
        private CFuelPriceDocumentCli m_FuelPriceDocument;

        //--------------------------------------------------------------------
        private bool m_InUpdateMode;
        //--------------------------------------------------------------------
        private bool m_fBradetoProtocolValid;
    }
}
