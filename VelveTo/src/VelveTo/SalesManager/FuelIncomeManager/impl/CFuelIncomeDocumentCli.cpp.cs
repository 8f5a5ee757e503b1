/*
 * Managed view of a native fuel income document built on CDocumentBaseCli. Dispose runs this
 * class's cleanup through _dtor2 or _dtor, then always runs the base disposal. GetNative exposes
 * the stored native pointer unchanged.
 */
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.FuelIncomeManager.impl
{
	/// <summary>Represents fuel income document.</summary>
	internal partial class CFuelIncomeDocumentCli : CDocumentBaseCli, IGkFuelIncomeDocument
	{
		private IList<CoreCli.Result> m_Errors;
		private unsafe Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* m_FuelIncomeDocument;
		private CSalesFuelIncomeManagerCli m_SalesFuelIncomeManager;

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The explicit-dispose path goes through _dtor2, which only forwards to _dtor.
					this._dtor2();
				}
				finally
				{
					// Runs in finally so the base document is released even if this class's
					// cleanup throws.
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

		/// <summary>
		/// Returns the stored pointer without checks; it may be null.
		/// </summary>
		public unsafe Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* GetNative()
		{
			return this.m_FuelIncomeDocument;
		}

		private void _dtor2()
		{
			this._dtor();
		}
	}
}
