/*
 * Keeps the log suppliers created from file paths, gives each a sequential id, and passes their
 * record and sourcer events on to its own listeners. AddSupplier subscribes to a new supplier's
 * events before calling Init, so anything the supplier raises during Init is already forwarded.
 * Each records event first recomputes TotalRecordsCount as the sum over all suppliers and then
 * re-raises the event. Clear detaches the handlers, disposes the suppliers and restarts ids at 1.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.DataSource.factories;

namespace GkLogViewLib.Models.DataSource
{
	internal class LogSuppliersManager : ILogSuppliersManager
	{
		#region Public Properties

		public ObservableCollection <ILogSupplier> LogSuppliers { get; private set; }

		public IValue<uint> TotalRecordsCount { get { return m_TotalRecordsCount; } }
		#endregion


		#region Public Methods

		public LogSuppliersManager(
			ILogSupplierFactory LogSupplierFactory,
			ILog Log)
		{
			Catel.Argument.IsNotNull("LogSourceFactory", LogSupplierFactory);
			Catel.Argument.IsNotNull("Log", Log);

			m_LogSupplierFactory = LogSupplierFactory;
			m_Log = Log;
			LogSuppliers = new ObservableCollection <ILogSupplier>();
		}


		public event EventHandler <NewLogRecordsArgs> LogRecordsAdded;
		public event EventHandler <NewSourcersArgs> SourcersAdded;


		public ILogSupplier AddSupplier(string LogFilePath)
		{
			// A null or empty path creates nothing, consumes no id and returns null.
			if(string.IsNullOrEmpty(LogFilePath)) return null;

			// Post-increment: the first supplier gets id 1 and the next gets 2, until Clear resets
			// the counter.
			Id <CLogSupplier> supplierId =
				new Id <CLogSupplier>(m_NextLogSupplierIdCounter++);
			ILogSupplier supplier =
				m_LogSupplierFactory.Create(supplierId, LogFilePath, m_Log.DuplicateAdd("Supplier"));
			// Handlers are attached before Init so that records or sourcers reported during
			// initialisation are not missed.
			supplier.RecordsAdded += SupplierOnRecordsAdded;
			supplier.SourcersAdded += SupplierOnSourcersAdded;
			supplier.Init();

			// The supplier is listed before the total is recomputed, so its own records count
			// toward the sum.
			LogSuppliers.Add(supplier);

			UpdateTotalRecordsCount();

			m_Log.Info("Supplier '{0}' added", LogFilePath);
			return supplier;
		}

		#region ILogSuppliersManager

		public void RestartRecordsReading()
		{
			m_Log.Trace("RestartRecordsReading()");
			foreach(ILogSupplier supplier in LogSuppliers)
			{
				supplier.RestartRecordsReading();
			}
		}

		public void CancelRecordsReading()
		{
			m_Log.Trace("CancelRecordsReading()");
			foreach(ILogSupplier supplier in LogSuppliers)
			{
				supplier.CancelRecordsReading();
			}
		}

		public void Clear()
		{
			m_Log.Trace("Clear()");
			foreach(ILogSupplier logSupplier in LogSuppliers)
			{
				// Handlers are detached before disposal so a disposed supplier can no longer
				// update the total or raise events through this manager.
				logSupplier.RecordsAdded -= SupplierOnRecordsAdded;
				logSupplier.SourcersAdded -= SupplierOnSourcersAdded;
				logSupplier.Dispose();
			}
			LogSuppliers.Clear();
			UpdateTotalRecordsCount();

			// Ids restart at 1, so a supplier added after Clear can reuse an id that belonged to a
			// disposed one.
			m_NextLogSupplierIdCounter = 1;
		}

		public void Dispose()
		{
			m_Log.Trace("Dispose()");
			foreach(ILogSupplier logSupplier in LogSuppliers)
			{
				logSupplier.Dispose();
			}
			LogSuppliers.Clear();

			m_Disposed = true;
		}
		#endregion
		#endregion


		#region Private Methods

		private void UpdateTotalRecordsCount()
		{
			// Adds up each supplier's current count and casts the result to uint; with no
			// suppliers the total is 0.
			m_TotalRecordsCount.Value = (uint)LogSuppliers.Sum(Supplier => Supplier.TotalRecordsCount.Value);
			m_Log.Trace("UpdateTotalRecordsCount() - TotalRecordsCount: {0}", m_TotalRecordsCount.Value);
		}

		private void SupplierOnSourcersAdded(object Sender, NewSourcersArgs SourcersArgs)
		{
			OnSourcersAdded(SourcersArgs);
		}

		private void SupplierOnRecordsAdded(object Sender, NewLogRecordsArgs LogRecordsArgs)
		{
			// The total is updated before forwarding, so handlers of LogRecordsAdded already see
			// the new TotalRecordsCount.
			UpdateTotalRecordsCount();
			OnLogRecordsAdded(LogRecordsArgs);
		}

		protected virtual void OnLogRecordsAdded(NewLogRecordsArgs E)
		{
			// Copying the delegate to a local means a subscriber removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler <NewLogRecordsArgs> handler = LogRecordsAdded;
			if(handler != null) handler(this, E);
		}

		protected virtual void OnSourcersAdded(NewSourcersArgs E)
		{
			EventHandler <NewSourcersArgs> handler = SourcersAdded;
			if(handler != null) handler(this, E);
		}
		#endregion


		#region Private Fields

		private readonly ILogSupplierFactory m_LogSupplierFactory;
		private readonly ILog m_Log;
		private uint m_NextLogSupplierIdCounter = 1;
		private readonly EditableValue <uint> m_TotalRecordsCount = new EditableValue <uint>();
		private bool m_Disposed;
		#endregion
	}
}
