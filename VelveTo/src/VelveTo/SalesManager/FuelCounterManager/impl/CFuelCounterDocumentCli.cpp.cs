/*
 * Managed view of a native fuel counters document. Pump bindings are served through one reused
 * CFuelPumpBindingCli. The count and the adjust-by-sales flag are read directly from the native
 * document pointer.
 */
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.FuelCounterManager.impl
{
	/// <summary>Represents fuel counters document.</summary>
	internal partial class CFuelCounterDocumentCli : CDocumentBaseCli, IGkFuelCounterDocument
	{
		private CFuelPumpBindingCli m_FuelPumpBinding;
		private IList<CoreCli.Result> m_Errors;
		private unsafe Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* m_FuelCountersDocument;
		private CSalesFuelCounterManagerCli m_SalesFuelCounterManager;

		private void _dtor2()
		{
			this._dtor();
		}

		public virtual unsafe uint GetFuelPumpBindingCount()
		{
			return Module1.GetFuelCountersPumpRecCount(this.GetNativeData());
		}

		public virtual IGkFuelPumpBinding GetFuelPumpBindingById(Id<CPump> FuelPumpId)
		{
			// Id<CPump> defines its own ! operator; when it yields true, no binding is returned.
			if (!FuelPumpId)
			{
				return null;
			}
			// The same binding object is re-pointed on every call, so references handed out
			// earlier now report this pump id.
			this.m_FuelPumpBinding.SetId(FuelPumpId);
			return this.m_FuelPumpBinding;
		}

		public virtual unsafe CoreCli.Result IsCanAdjustBySales(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			// The native call yields a nullable bool. SetOptionalBool pushes it into the caller's
			// updatable value and supplies the returned Result.
			bool? flag = Module1.GetFuelCountersCanAdjustBySales(this.GetNativeData());
			return VelveTo.UpdateHelper.SetOptionalBool(Value, flag);
		}

		public unsafe Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* GetNativeData()
		{
			return this.m_FuelCountersDocument;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally blocks make base.Dispose run even when this class's own cleanup
				// throws.
				try
				{
					this._dtor2();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					this._dtor();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
