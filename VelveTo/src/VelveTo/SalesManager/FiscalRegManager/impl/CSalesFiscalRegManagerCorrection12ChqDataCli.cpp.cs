/*
 * Owns two native blocks for a 1.2 cheque correction: a copy of the corrected cheque bytes and a
 * helper built over them. SetCorrectedChequeData replaces the bytes and rebuilds the helper only
 * when the new data is non-empty. The getters and IsCorrectedChequeDataValid then read through
 * that helper. Both blocks are freed in _dtor, reached from Dispose or the finalizer. _dtor nulls
 * the fields afterwards, so a second release does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	internal partial class CSalesFiscalRegManagerCorrection12ChqDataCli : IGkSalesFiscalChequeCorrection12Data, IDisposable
	{
		/// <summary>
		/// Allocated in the constructor and kept for the object's life; SetCorrectedChequeData
		/// copies into it rather than replacing the pointer.
		/// </summary>
		private unsafe Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* m_CorrectedChequeData;
		/// <summary>
		/// Null until SetCorrectedChequeData receives non-empty data; destroyed and rebuilt on
		/// every later SetCorrectedChequeData call.
		/// </summary>
		private unsafe Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* m_FoundChequeDataHelper;

		public unsafe CSalesFiscalRegManagerCorrection12ChqDataCli()
		{
			Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* value = (Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData*)Module1.@new(16u);
			bool flag = false;
			try
			{
				Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* pCSalesFiscalRegCorrectedChequeData;
				// A null allocation result is stored as a null buffer pointer.
				// IsCorrectedChequeDataValid then reports false.
				if (value != null)
				{
					*(int*)value = 0;
					*(int*)((byte*)value + 4) = 0;
					*(int*)((byte*)value + 8) = 0;
					pCSalesFiscalRegCorrectedChequeData = value;
					flag = true;
				}
				else
				{
					pCSalesFiscalRegCorrectedChequeData = null;
					flag = true;
				}
				this.m_CorrectedChequeData = pCSalesFiscalRegCorrectedChequeData;
			}
			finally
			{
				// flag is set on both branches, so the raw allocation is freed here only if
				// something throws before the pointer is stored.
				if (!flag)
				{
					Module1.delete(value);
				}
			}
		}

		private void _dtor2()
		{
			this._dtor();
		}

		/// <summary>
		/// Destroys the helper before the byte buffer it was constructed over, then frees the
		/// buffer's data block and the buffer itself.
		/// </summary>
		private unsafe void _dtor()
		{
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			if (pCSalesFiscalRegFoundChequeDataHelper != null)
			{
				Module1.DestroyFoundChequeDataHelper(pCSalesFiscalRegFoundChequeDataHelper);
				Module1.delete(pCSalesFiscalRegFoundChequeDataHelper);
				this.m_FoundChequeDataHelper = null;
			}
			Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* pCSalesFiscalRegCorrectedChequeData = this.m_CorrectedChequeData;
			if (pCSalesFiscalRegCorrectedChequeData != null)
			{
				// A non-zero first word means a data block was allocated; iterators are orphaned
				// before that block is deleted.
				if (*(int*)pCSalesFiscalRegCorrectedChequeData != 0)
				{
					Module1.OrphanAllIterators((std._Container_base0*)pCSalesFiscalRegCorrectedChequeData);
					Module1.delete((void*)(*(int*)pCSalesFiscalRegCorrectedChequeData));
				}
				*(int*)pCSalesFiscalRegCorrectedChequeData = 0;
				*(int*)((byte*)pCSalesFiscalRegCorrectedChequeData + 4) = 0;
				*(int*)((byte*)pCSalesFiscalRegCorrectedChequeData + 8) = 0;
				Module1.delete(pCSalesFiscalRegCorrectedChequeData);
			}
			// Nulling both fields makes a repeated call a no-op, which matters because Dispose and
			// the finalizer both reach this method.
			this.m_CorrectedChequeData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetIsChequeStorno()
		{
			// Reads from the helper built in SetCorrectedChequeData; the helper is non-null only
			// after non-empty data was set.
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			return Module1.GetFoundChequeIsStorno(pCSalesFiscalRegFoundChequeDataHelper);
		}

		public virtual unsafe uint GetPurchasesCount()
		{
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			return Module1.GetFoundChequePurchasesCount(pCSalesFiscalRegFoundChequeDataHelper);
		}

		public virtual unsafe uint GetPaymentsCount()
		{
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			return Module1.GetFoundChequePaymentsCount(pCSalesFiscalRegFoundChequeDataHelper);
		}

		/// <summary>
		/// This type stores no correction reason, order flag or order number; these three members
		/// return fixed null or false values.
		/// </summary>
		public virtual string GetCorrectionReason()
		{
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetByOrder()
		{
			return false;
		}

		public virtual string GetOrderNumber()
		{
			return null;
		}

		public unsafe void SetCorrectedChequeData(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* CorrectedChequeData)
		{
			// The old helper is dropped before the bytes change underneath it, so it never refers
			// to replaced data.
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			if (pCSalesFiscalRegFoundChequeDataHelper != null)
			{
				Module1.DestroyFoundChequeDataHelper(pCSalesFiscalRegFoundChequeDataHelper);
				Module1.delete(pCSalesFiscalRegFoundChequeDataHelper);
				this.m_FoundChequeDataHelper = null;
			}
			// Copies the caller's bytes into this object's own buffer; the caller keeps ownership
			// of its argument.
			Module1.AssignByteVector((std.RawBuffer*)this.m_CorrectedChequeData, (std.RawBuffer*)CorrectedChequeData);
			std.RawBuffer* ptr = (std.RawBuffer*)this.m_CorrectedChequeData;
			// Start and end words are equal for empty data. In that case no helper is built, and
			// IsCorrectedChequeDataValid returns false.
			if (*(int*)ptr != *(int*)((byte*)ptr + 4))
			{
				Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* value = (Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper*)Module1.@new(4u);
				bool flag = false;
				try
				{
					Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper2;
					if (value != null)
					{
						// The helper is constructed in place over this object's buffer, not the
						// caller's, so it stays valid after the caller's data goes away.
						pCSalesFiscalRegFoundChequeDataHelper2 = Module1.ConstructFoundChequeDataHelper(value, this.m_CorrectedChequeData);
						flag = true;
					}
					else
					{
						pCSalesFiscalRegFoundChequeDataHelper2 = null;
						flag = true;
					}
					this.m_FoundChequeDataHelper = pCSalesFiscalRegFoundChequeDataHelper2;
				}
				finally
				{
					// As in the constructor, the allocation is freed only if
					// ConstructFoundChequeDataHelper throws before flag is set.
					if (!flag)
					{
						Module1.delete(value);
					}
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCorrectedChequeDataValid()
		{
			Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* pCSalesFiscalRegCorrectedChequeData = this.m_CorrectedChequeData;
			// Both the buffer and the helper must exist before the helper's own validity check is
			// asked.
			if (pCSalesFiscalRegCorrectedChequeData == null)
			{
				return false;
			}
			Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* pCSalesFiscalRegFoundChequeDataHelper = this.m_FoundChequeDataHelper;
			if (pCSalesFiscalRegFoundChequeDataHelper == null)
			{
				return false;
			}
			return Module1.IsFoundChequeDataValid(pCSalesFiscalRegFoundChequeDataHelper);
		}

		public unsafe Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* GetCorrectedChequeData()
		{
			// Returns null instead of the buffer whenever the validity check fails, for example
			// after empty data was set.
			if (!this.IsCorrectedChequeDataValid())
			{
				return null;
			}
			return this.m_CorrectedChequeData;
		}

		/// <summary>
		/// Returns the helper as is, with no validity check; it may be null.
		/// </summary>
		public unsafe Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* FoundChequeData()
		{
			return this.m_FoundChequeDataHelper;
		}

		/// <summary>
		/// The attribute lets the runtime deliver corrupted-state exceptions raised while native
		/// memory is released to this method.
		/// </summary>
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
			// Suppressing the finalizer stops a second release pass after an explicit Dispose.
			GC.SuppressFinalize(this);
		}

		~CSalesFiscalRegManagerCorrection12ChqDataCli()
		{
			this.Dispose(false);
		}
	}
}
