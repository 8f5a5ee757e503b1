/*
 * Managed view of a native fuel decome document built on CDocumentBaseCli. Dispose runs this
 * class's cleanup through _dtor2 or _dtor, then always runs the base disposal. GetNative exposes
 * the stored native pointer unchanged.
 */
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelveTo.Common.impl;

namespace VelveTo.SalesManager.FuelDecomeManager.impl
{
	/// <summary>Represents fuel decome document.</summary>
	internal partial class CFuelDecomeDocumentCli : CDocumentBaseCli, IGkFuelDecomeDocument
	{
		private IList<CoreCli.Result> m_Errors;
		private unsafe Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* m_FuelDecomeDocument;
		private CSalesFuelDecomeManagerCli m_SalesFuelDecomeManager;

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
		public unsafe Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* GetNative()
		{
			return this.m_FuelDecomeDocument;
		}

		private void _dtor2()
		{
			this._dtor();
		}
	}
}
