/*
 * Represents one pump within a fuel counters document. It owns a single CFuelNozzleDocumentCli
 * that GetFuelNozzleDocumentById re-targets and returns for each nozzle number. The pump id is set
 * from outside through SetId. Disposal releases the nozzle document through both the Dispose and
 * the finalizer paths.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.FuelCounterManager.impl
{
	/// <summary>Fuel pump binding implementation class</summary>
	internal partial class CFuelPumpBindingCli : IGkFuelPumpBinding, IDisposable
	{
		private CFuelNozzleDocumentCli m_FuelNozzleDocument;
		private IGkLog m_Log;
		private Id<CPump> m_Id;
		private CSalesFuelCounterManagerCli m_SalesFuelCounterManager;
		private CFuelCounterDocumentCli m_FuelCounterDocument;

		public CFuelPumpBindingCli(CFuelCounterDocumentCli FuelCounterDocument, CSalesFuelCounterManagerCli SalesFuelCounterManager, IGkLog Log)
		{
			this.m_Log = Log.Duplicate("CFuelPumpBindingCli");
			this.m_FuelCounterDocument = FuelCounterDocument;
			this.m_SalesFuelCounterManager = SalesFuelCounterManager;
			// The nozzle document gets the caller's log, not this binding's duplicate, and names
			// its own copy.
			this.m_FuelNozzleDocument = new CFuelNozzleDocumentCli(this, SalesFuelCounterManager, Log);
		}

		private void _dtor2()
		{
			IDisposable disposable;
			CFuelNozzleDocumentCli fuelNozzleDocument = this.m_FuelNozzleDocument;
			if (fuelNozzleDocument != null)
			{
				// The nozzle document is disposed only if the runtime object implements
				// IDisposable. The field is cleared either way, so later calls find null.
				disposable = fuelNozzleDocument as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			this.m_FuelNozzleDocument = null;
		}

		private void _dtor()
		{
			IDisposable disposable;
			CFuelNozzleDocumentCli fuelNozzleDocument = this.m_FuelNozzleDocument;
			if (fuelNozzleDocument != null)
			{
				disposable = fuelNozzleDocument as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			this.m_FuelNozzleDocument = null;
		}

		public virtual Id<CPump> GetFuelPumpId()
		{
			return this.m_Id;
		}

		public virtual IGkFuelNozzleDocument GetFuelNozzleDocumentById(Num<CNozzle> FuelNozzleNum)
		{
			// Num<CNozzle> defines its own ! operator; when it yields true, null is returned and
			// the shared nozzle document is left unchanged.
			if (!FuelNozzleNum)
			{
				return null;
			}
			// Re-points the single nozzle document, so earlier returned references also see this
			// number.
			this.m_FuelNozzleDocument.SetId(FuelNozzleNum);
			return this.m_FuelNozzleDocument;
		}

		public void SetId(Id<CPump> FuelPumpId)
		{
			this.m_Id = FuelPumpId;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this._dtor2();
			}
			else
			{
				this._dtor();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Suppresses the finalizer so the nozzle document is not released a second time.
			GC.SuppressFinalize(this);
		}

		~CFuelPumpBindingCli()
		{
			this.Dispose(false);
		}
	}
}
