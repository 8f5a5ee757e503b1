/*
 * A managed wrapper that exposes a native sales journal and its filter list through
 * IGkEventsJournalManager. The constructor keeps the caller's native report manager pointer and
 * creates its own native journal and filter list, which Dispose later destroys and frees. Count
 * queries read those native objects on every call. Event and filter lookups do not create new
 * objects: each moves one shared helper to the requested index or name and returns it.
 * OnJournalChanged and OnJournalFiltersChanged log the call and re-raise it as a .NET event.
 * CShiftInfoCli holds nullable begin and end values and a comment, with getters only.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Common;
using LibCoreCli;
using System;

namespace VelveTo.SalesManager.EventsJournal.impl
{
   public partial class CEventsJournalManagerCli : IGkEventsJournalManager, IDisposable
   {
      #region Private Fields

      /// <summary>
      /// Used by the On... notification methods to trace each call at debug level.
      /// </summary>
      private IGkLog m_Log;

      /// <summary>
      /// One shared instance serves every GetEventInfo call, so an object a caller got earlier
      /// changes when another index is requested.
      /// </summary>
      private CEventInfoCli m_EventInfo;
      /// <summary>
      /// Shared the same way by both GetFilterInfo overloads.
      /// </summary>
      private CEventInfoFilterCli m_EventInfoFilter;

      /// <summary>
      /// Supplied by the caller and only stored here; Destruct and Dtor never release it.
      /// </summary>
      private unsafe Selsavio.ISalesJournal* m_ReportManager;
      /// <summary>
      /// Owned by this instance: allocated in the constructor, then destroyed, freed and set to
      /// null in Destruct or Dtor.
      /// </summary>
      private unsafe Selsavio.ISalesJournal.CJournal* m_Journal;
      private unsafe Selsavio.ISalesJournal.CFiltersList* m_FiltersList;

      #endregion

      #region Constructor & Destructor

      public unsafe CEventsJournalManagerCli (Selsavio.ISalesJournal* ReportManager, IGkLog Log)
      {
         m_Log            = Log;
         m_ReportManager  = ReportManager;
         m_EventInfo      = new CEventInfoCli (this, Log);
         m_EventInfoFilter= new CEventInfoFilterCli (this, Log);

         // Native memory is taken with Selsavio.AllocInst and then built in place by Ctor; if allocation
         // returns null the Ctor is skipped and the field stays null, so every later use of
         // m_Journal passes that null to the native calls.
         m_Journal     = (Selsavio.ISalesJournal.CJournal *)Module1.@new((uint)sizeof (Selsavio.ISalesJournal.CJournal));     if (m_Journal      != null) m_Journal     = Selsavio.ISalesJournal.CJournal.Ctor (m_Journal);
         // The filter list is allocated and constructed the same way as the journal, so it also
         // stays null if allocation fails.
         m_FiltersList = (Selsavio.ISalesJournal.CFiltersList*)Module1.@new((uint)sizeof (Selsavio.ISalesJournal.CFiltersList)); if (m_FiltersList != null) m_FiltersList = Selsavio.ISalesJournal.CFiltersList.Ctor (m_FiltersList);
      }

      /// <summary>
      /// Used by Dispose(false). Each native object is destructed before its memory is deleted. The
      /// field is then nulled, so a second call finds null and skips it.
      /// </summary>
      private unsafe void Destruct ()
      {
         Selsavio.ISalesJournal.CJournal* journal = m_Journal;
         if( journal != null ) { Selsavio.ISalesJournal.CJournal.Dtor( journal ); Module1.delete( journal ); m_Journal = null; }

         Selsavio.ISalesJournal.CFiltersList* filters = m_FiltersList;
         if( filters != null ) { Selsavio.ISalesJournal.CFiltersList.Dtor( filters ); Module1.delete( filters ); m_FiltersList = null; }
      }
      /// <summary>
      /// Used by Dispose(true). It has the same steps, in the same order, as Destruct.
      /// </summary>
      private unsafe void Dtor ()
      {
         Selsavio.ISalesJournal.CJournal* journal = m_Journal;
         if( journal != null ) { Selsavio.ISalesJournal.CJournal.Dtor( journal ); Module1.delete( journal ); m_Journal = null; }

         Selsavio.ISalesJournal.CFiltersList* filters = m_FiltersList;
         if( filters != null ) { Selsavio.ISalesJournal.CFiltersList.Dtor( filters ); Module1.delete( filters ); m_FiltersList = null; }
      }

      #endregion

      // --------------------------------------------------------------

      #region IGkEventsJournalManager

      #region public event EventHandler<EventArgs> JournalChanged;
      /// <summary>ВОзикает, когда меняется журнал</summary>
      public virtual event EventHandler<EventArgs> JournalChanged;

      /// <summary>
      /// The delegate is copied to a local first, so an unsubscribe between the null check and
      /// Invoke cannot make the call hit null.
      /// </summary>
      protected virtual void raise_JournalChanged(Object sender,EventArgs e)
      {
         var handle = JournalChanged;
         if( handle != null ) handle.Invoke(sender,e);
      }
      #endregion

      #region public event EventHandler<EventArgs> JournalFiltersChanged;
      /// <summary>ВОзикает, когда меняется набор фильтров</summary>
      public virtual event EventHandler<EventArgs> JournalFiltersChanged;

      /// <summary>
      /// Uses the same local-copy pattern as raise_JournalChanged.
      /// </summary>
      protected virtual void raise_JournalFiltersChanged(Object sender,EventArgs e)
      {
         var handle = JournalFiltersChanged;
         if( handle != null ) handle.Invoke(sender,e);
      }
      #endregion

      #region public event EventHandler<EventArgs> JournalPageRecieved;
      /// <summary>Возникает, когда получает страницу журнала</summary>
      public virtual event EventHandler<EventArgs> JournalPageRecieved;

      /// <summary>
      /// Uses the same local-copy pattern as raise_JournalChanged.
      /// </summary>
      protected virtual void raise_JournalPageRecieved(Object sender, EventArgs e)
      {
         var handle = JournalPageRecieved;
         if( handle != null ) handle.Invoke(sender, e);
      }
      #endregion

      #region public event EventHandler<EventArgs> JournalFiltersRecieved;
      public virtual event EventHandler<EventArgs> JournalFiltersRecieved;

      /// <summary>
      /// Uses the same local-copy pattern as raise_JournalChanged.
      /// </summary>
      protected virtual void raise_JournalFiltersRecieved(Object sender, EventArgs e)
      {
         var handle = JournalFiltersRecieved;
         if( handle != null ) handle.Invoke(sender, e);
      }
      #endregion

      /// <summary>
      /// Read from the native journal on each call. Nothing is cached on the managed side.
      /// </summary>
      public virtual unsafe UInt32 GetEventsCount()
      {
         return Selsavio.ISalesJournal.CJournal.GetCount( m_Journal );
      }

      public virtual unsafe Result GetTotalEventsCount(IUpdatableValue<UInt32?> Value)
      {
         // UInt32.MaxValue means no count. If the native value is 4294967295, Value is set to
         // null; if it is 120, Value is set to 120. For any value other than MaxValue the native
         // getter is called twice.
         UInt32? e = UInt32.MaxValue == (Selsavio.ISalesJournal.CJournal.GetTotalCount(m_Journal)) ? (UInt32?)null : Selsavio.ISalesJournal.CJournal.GetTotalCount(m_Journal);
         return UpdateHelper.SetValue(Value, e);
      }

      public virtual unsafe Result GetFilteredEventsCount(IUpdatableValue<UInt32?> Value)
      {
         // The same MaxValue-to-null rule as the total count, applied to the filtered count.
         UInt32? e = UInt32.MaxValue == (Selsavio.ISalesJournal.CJournal.GetFilteredCount(m_Journal)) ? (UInt32?)null : Selsavio.ISalesJournal.CJournal.GetFilteredCount(m_Journal);
         return UpdateHelper.SetValue(Value, e);
      }

      /// <summary>
      /// The index is only stored, with no bounds check here, and the same m_EventInfo instance
      /// comes back every time.
      /// </summary>
      public virtual IGkEventInfo GetEventInfo(UInt32 Index)
      {
         m_EventInfo.SetIndex( Index );
         return m_EventInfo;
      }

      public virtual IGkEventInfoFilter GetFilterInfo(UInt32 Index)
      {
         m_EventInfoFilter.SetIndex(Index);
         return m_EventInfoFilter;
      }
      /// <summary>
      /// Selecting by name leaves the stored index unchanged, while selecting by index clears the
      /// name.
      /// </summary>
      public virtual IGkEventInfoFilter GetFilterInfo(String Name)
      {
         m_EventInfoFilter.SetName(Name);
         return m_EventInfoFilter;
      }

      /// <summary>
      /// Read from the native filter list on each call.
      /// </summary>
      public virtual unsafe UInt32 GetFiltersCount()
      {
         return Selsavio.ISalesJournal.CFiltersList.GetFiltersCount( m_FiltersList );
      }

      #endregion

      // --------------------------------------------------------------

      #region Public Methods

      /// <summary>Возвращает журнал</summary>
      public unsafe Selsavio.ISalesJournal.CJournal* Journal() { return m_Journal;}

      /// <summary>Возвращает список фильтров</summary>
      public unsafe Selsavio.ISalesJournal.CFiltersList* FiltersList() {return m_FiltersList;}

      /// <summary>
      /// Raised with this manager as sender and EventArgs.Empty.
      /// </summary>
      public void OnJournalChanged()
      {
         m_Log.Debug ("OnJournalChanged()");
         raise_JournalChanged(this, EventArgs.Empty);
      }

      public void OnJournalFiltersChanged()
      {
         m_Log.Debug("OnJournalFiltersChanged()");
         raise_JournalFiltersChanged(this, EventArgs.Empty);
      }
      #endregion

      #region Обязательные методы

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
      protected virtual void Dispose(Boolean disposing)
      {
         // Either branch releases both native objects in the same order. Because the pointers are
         // nulled afterwards, a repeated Dispose does nothing further.
         if( disposing ) Dtor();
         else Destruct();
      }
      #region Члены IDisposable

      public void Dispose()
      {
         Dispose (true);
         // The native objects are already released at this point, so the runtime is told not to
         // finalize this object.
         GC.SuppressFinalize(this);
      }
      #endregion
      #endregion
   }

   partial class CEventInfoCli : IGkEventInfo
   {
      #region Private Fields

      private IGkLog m_Log;
      private UInt32 m_Index;
      private CEventsJournalManagerCli m_SalesReportManager;

      private unsafe Selsavio.ISalesJournal.CJournal.CRowData* m_RowData;

      #endregion

      #region Constructor & Destructor

      public CEventInfoCli (CEventsJournalManagerCli SalesReportManager, IGkLog Log)
      {
         // The helper logs through a copy of the manager's log made by Duplicate with its own tag,
         // not through the manager's log itself.
         m_Log = Log.Duplicate( "CEventInfoCli" );
         m_SalesReportManager = SalesReportManager;
      }

      #endregion

      // --------------------------------------------------------------

      #region Public Methods

      public void SetIndex(UInt32 Index)
      {
         // Only the index is stored; no native call happens here.
         m_Index = Index;
      }

      #endregion
   }

   partial class CEventInfoFilterCli : IGkEventInfoFilter
   {
      #region Private Fields

      private IGkLog m_Log;

      private CEventsJournalManagerCli m_SalesReportManager;

      /// <summary>
      /// Until SetIndex or SetName is called, a new filter helper points at index 0 with no name.
      /// </summary>
      private UInt32 m_Index = 0;
      private String m_Name;

      #endregion

      #region Constructor & Destructor

      public CEventInfoFilterCli (CEventsJournalManagerCli SalesReportManager, IGkLog Log)
      {
         m_Log = Log.Duplicate( "CEventInfoCli" );
         m_SalesReportManager = SalesReportManager;
      }

      #endregion

      // --------------------------------------------------------------

      #region Public Methods

      public void SetIndex(UInt32 Index)
      {
         m_Index = Index;
         // Choosing by index discards any name set earlier.
         m_Name = null;
      }

      public void SetName(String Name)
      {
         // The index from the last SetIndex call is left as it was.
         m_Name = Name;
      }

      #endregion
   }

   /// <summary>
   /// Begin and end start as null and the comment as an empty string, and the getters return these
   /// fields unchanged.
   /// </summary>
   class CShiftInfoCli : IGkShiftInfo
   {
      #region Private Fields

      private Nullable<double> m_ShiftBegin = null;

      private Nullable<double> m_ShiftEnd = null;

      private String m_Comment = "";

      #endregion

      public virtual Nullable<double> GetShiftBegin() 

      {
         return m_ShiftBegin;
      }

      public virtual Nullable<double> GetShiftEnd()
      {
         return m_ShiftEnd;
      }

      public virtual String GetComment()
      {
         return m_Comment;
      }
   }
}
