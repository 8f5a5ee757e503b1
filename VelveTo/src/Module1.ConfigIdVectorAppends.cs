/*
 * Appends one 12-byte element to each of ten growable arrays of CId records, and gives each array
 * begin and end accessors, a growth-size rule and a size limit. Each array is read as three 32-bit
 * words: start of storage, end of the used elements, and end of capacity. An append routine checks
 * whether the array is full and, if so, calls that array's grow routine with 1. It then copies the
 * value's first two 32-bit words into the slot at the used end and moves that end forward 12
 * bytes. The sizing routines grow capacity by half, cap it at a fixed limit and never return less
 * than the count asked for.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

	/// <summary>
	/// Appends *_Val to vec. The value may point into vec's own used range, so the code keeps its
	/// index rather than its address. It finds the source again after abme has run, so the copy
	/// does not read from the old address if the storage has changed.
	/// </summary>
	internal unsafe static void algm(std.ii* vec, Selsavio.GkTypes.CIdBankCardTerminal* _Val)
	{
		int* fields = (int*)vec;
		// fields[0] is the start of storage, fields[1] the end of the used elements (the slot the
		// new element goes into), fields[2] the end of capacity.
		uint _Where = (uint)fields[1];
		// Unsigned address test for begin <= _Val < end, which means the value is one of vec's own
		// elements.
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is taken before growing because it stays valid when the start moves. For
			// example, with begin 1000 and _Val 1024 the index is 2.
			int _Idx = ((int)_Val - fields[0]) / 12;
			// The used end equals the capacity end, so there is no free slot and abme is asked for
			// room for one more element.
			if ((int)_Where == fields[2])
			{
				abme(vec, 1u);
			}
			// Rebuilds the source from the current start. In the example, if the start is now
			// 5000, _Src is 5024.
			Selsavio.GkTypes.CIdBankCardTerminal* _Src = (Selsavio.GkTypes.CIdBankCardTerminal*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdBankCardTerminal* _Ptr0 = (Selsavio.GkTypes.CIdBankCardTerminal*)fields[1];
			// Cleared before the copy and set after it. If the copy leaves through an exception,
			// the finally block passes the slot to delete before the exception continues.
			bool constructed = false;
			try
			{
				// A null slot skips the copy, but the end still advances by 12 below.
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			// The end advances one 12-byte stride after the slot is filled. Only two 32-bit words
			// were written into it.
			fields[1] += 12;
		}
		else
		{
			// The value lies outside vec's used range, so its address stays valid after growth and
			// is read directly.
			if ((int)_Where == fields[2])
			{
				abme(vec, 1u);
			}
			Selsavio.GkTypes.CIdBankCardTerminal* _Ptr1 = (Selsavio.GkTypes.CIdBankCardTerminal*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Writes vec's first word, the start of storage, into the iterator and returns the same
	/// iterator.
	/// </summary>
	internal unsafe static std.gtb* acdx(std.ii* vec, std.gtb* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Writes vec's second word, the end of the used elements, into the iterator. Together with
	/// acdx it spans exactly the appended elements.
	/// </summary>
	internal unsafe static std.gtb* acdy(std.ii* vec, std.gtb* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	/// <summary>
	/// Returns the iterator unchanged without reading vec.
	/// </summary>
	internal unsafe static std.efw* acdz(std.ii* vec, std.efw* it)
	{
		return it;
	}

	/// <summary>
	/// Computes a new capacity in elements: the current capacity plus half of it, but never less
	/// than _Count. For example, a capacity of 10 with _Count 1 gives 15, and with _Count 20 gives
	/// 20.
	/// </summary>
	internal unsafe static uint aceb(std.ii* vec, uint _Count)
	{
		int* fields = (int*)vec;
		// The capacity comes from the capacity end, fields[2], not from the used end. Dividing the
		// byte span by the 12-byte stride gives whole elements.
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		// If adding half would pass the limit that acec returns, the grown value is set to 0, so
		// the result falls back to _Count alone.
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		// Takes the larger of the grown capacity and the requested count.
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	/// <summary>
	/// Returns a fixed element limit, ignoring alloc. aceb uses the same figure as its overflow
	/// bound.
	/// </summary>
	internal unsafe static uint acec(std.efw* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdGkTerminal elements, with abmo as the grow routine for the full
	/// case.
	/// </summary>
	internal unsafe static void algn(std.ih* vec, Selsavio.GkTypes.CIdGkTerminal* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is taken before abmo may move storage, for example (1024 - 1000) / 12 = 2.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abmo(vec, 1u);
			}
			// The source is found again from the current start after the possible growth.
			Selsavio.GkTypes.CIdGkTerminal* _Src = (Selsavio.GkTypes.CIdGkTerminal*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdGkTerminal* _Ptr0 = (Selsavio.GkTypes.CIdGkTerminal*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			// The end advances 12 bytes whether or not the slot was null.
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abmo(vec, 1u);
			}
			Selsavio.GkTypes.CIdGkTerminal* _Ptr1 = (Selsavio.GkTypes.CIdGkTerminal*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtc* aced(std.ih* vec, std.gtc* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtc* acee(std.ih* vec, std.gtc* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gjk* acef(std.ih* vec, std.gjk* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb, never returning less than _Count.
	/// </summary>
	internal unsafe static uint aceh(std.ih* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	/// <summary>
	/// Fixed limit, ignoring alloc.
	/// </summary>
	internal unsafe static uint acei(std.gjk* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdUnitController elements, with abnd as the grow routine.
	/// </summary>
	internal unsafe static void algo(std.ig* vec, Selsavio.GkTypes.CIdUnitController* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index survives a move of the storage that the start pointer does not.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abnd(vec, 1u);
			}
			Selsavio.GkTypes.CIdUnitController* _Src = (Selsavio.GkTypes.CIdUnitController*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdUnitController* _Ptr0 = (Selsavio.GkTypes.CIdUnitController*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			// The end advances 12 bytes even when the slot was null.
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abnd(vec, 1u);
			}
			Selsavio.GkTypes.CIdUnitController* _Ptr1 = (Selsavio.GkTypes.CIdUnitController*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtd* acej(std.ig* vec, std.gtd* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtd* acek(std.ig* vec, std.gtd* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gjm* acel(std.ig* vec, std.gjm* it)
	{
		return it;
	}

	/// <summary>
	/// A capacity of 4 gives 4 + 2 = 6, raised to _Count if that is larger.
	/// </summary>
	internal unsafe static uint acen(std.ig* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint aceo(std.gjm* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdBarcodeCollector elements, with abns as the grow routine.
	/// </summary>
	internal unsafe static void algp(std.ie* vec, Selsavio.GkTypes.CIdBarcodeCollector* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is kept so the source can be found again after abns.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abns(vec, 1u);
			}
			Selsavio.GkTypes.CIdBarcodeCollector* _Src = (Selsavio.GkTypes.CIdBarcodeCollector*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdBarcodeCollector* _Ptr0 = (Selsavio.GkTypes.CIdBarcodeCollector*)fields[1];
			// If the copy fails, delete receives the slot before the exception leaves.
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abns(vec, 1u);
			}
			Selsavio.GkTypes.CIdBarcodeCollector* _Ptr1 = (Selsavio.GkTypes.CIdBarcodeCollector*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gte* acep(std.ie* vec, std.gte* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gte* aceq(std.ie* vec, std.gte* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gjo* acer(std.ie* vec, std.gjo* it)
	{
		return it;
	}

	/// <summary>
	/// A capacity of 0 gives 0, so the result is _Count, for example 1.
	/// </summary>
	internal unsafe static uint acet(std.ie* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint aceu(std.gjo* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdBillAcceptor elements, with abof as the grow routine.
	/// </summary>
	internal unsafe static void algq(std.ic* vec, Selsavio.GkTypes.CIdBillAcceptor* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is kept across abof so the source is found again from the current start.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abof(vec, 1u);
			}
			Selsavio.GkTypes.CIdBillAcceptor* _Src = (Selsavio.GkTypes.CIdBillAcceptor*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdBillAcceptor* _Ptr0 = (Selsavio.GkTypes.CIdBillAcceptor*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abof(vec, 1u);
			}
			Selsavio.GkTypes.CIdBillAcceptor* _Ptr1 = (Selsavio.GkTypes.CIdBillAcceptor*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtf* acev(std.ic* vec, std.gtf* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtf* acew(std.ic* vec, std.gtf* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.egi* acex(std.ic* vec, std.egi* it)
	{
		return it;
	}

	/// <summary>
	/// A capacity of 7 gives 7 + 3 = 10, because the half is rounded down by the shift.
	/// </summary>
	internal unsafe static uint acez(std.ic* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint acfa(std.egi* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdReport elements, with abop as the grow routine.
	/// </summary>
	internal unsafe static void algr(std.ia* vec, Selsavio.GkTypes.CIdReport* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index, not the address, is carried across abop.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abop(vec, 1u);
			}
			Selsavio.GkTypes.CIdReport* _Src = (Selsavio.GkTypes.CIdReport*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdReport* _Ptr0 = (Selsavio.GkTypes.CIdReport*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abop(vec, 1u);
			}
			Selsavio.GkTypes.CIdReport* _Ptr1 = (Selsavio.GkTypes.CIdReport*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtg* acfb(std.ia* vec, std.gtg* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtg* acfc(std.ia* vec, std.gtg* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gjq* acfd(std.ia* vec, std.gjq* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb.
	/// </summary>
	internal unsafe static uint acff(std.ia* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint acfg(std.gjq* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdLocalCard elements, with abpe as the grow routine.
	/// </summary>
	internal unsafe static void algs(std.hy* vec, Selsavio.GkTypes.CIdLocalCard* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is carried across abpe so the source is found again from the current
			// start.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abpe(vec, 1u);
			}
			Selsavio.GkTypes.CIdLocalCard* _Src = (Selsavio.GkTypes.CIdLocalCard*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdLocalCard* _Ptr0 = (Selsavio.GkTypes.CIdLocalCard*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abpe(vec, 1u);
			}
			Selsavio.GkTypes.CIdLocalCard* _Ptr1 = (Selsavio.GkTypes.CIdLocalCard*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gth* acfh(std.hy* vec, std.gth* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gth* acfi(std.hy* vec, std.gth* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gjs* acfj(std.hy* vec, std.gjs* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb.
	/// </summary>
	internal unsafe static uint acfl(std.hy* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint acfm(std.gjs* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdPinPad elements, with abpr as the grow routine.
	/// </summary>
	internal unsafe static void algt(std.hw* vec, Selsavio.GkTypes.CIdPinPad* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is carried across abpr so the source is found again from the current
			// start.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abpr(vec, 1u);
			}
			Selsavio.GkTypes.CIdPinPad* _Src = (Selsavio.GkTypes.CIdPinPad*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdPinPad* _Ptr0 = (Selsavio.GkTypes.CIdPinPad*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abpr(vec, 1u);
			}
			Selsavio.GkTypes.CIdPinPad* _Ptr1 = (Selsavio.GkTypes.CIdPinPad*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gti* acfn(std.hw* vec, std.gti* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gti* acfo(std.hw* vec, std.gti* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.efz* acfp(std.hw* vec, std.efz* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb.
	/// </summary>
	internal unsafe static uint acfr(std.hw* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint acfs(std.efz* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdTsTerminal elements, with abpz as the grow routine.
	/// </summary>
	internal unsafe static void algu(std.hv* vec, Selsavio.GkTypes.CIdTsTerminal* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is carried across abpz so the source is found again from the current
			// start.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abpz(vec, 1u);
			}
			Selsavio.GkTypes.CIdTsTerminal* _Src = (Selsavio.GkTypes.CIdTsTerminal*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdTsTerminal* _Ptr0 = (Selsavio.GkTypes.CIdTsTerminal*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abpz(vec, 1u);
			}
			Selsavio.GkTypes.CIdTsTerminal* _Ptr1 = (Selsavio.GkTypes.CIdTsTerminal*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtj* acft(std.hv* vec, std.gtj* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtj* acfu(std.hv* vec, std.gtj* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.esb* acfv(std.hv* vec, std.esb* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb.
	/// </summary>
	internal unsafe static uint acfx(std.hv* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	internal unsafe static uint acfy(std.esb* alloc)
	{
		return 357913941u;
	}

	/// <summary>
	/// Same append as algm, for CIdGoodsCountry elements, with abqj as the grow routine.
	/// </summary>
	internal unsafe static void algv(std.hu* vec, Selsavio.GkTypes.CIdGoodsCountry* _Val)
	{
		int* fields = (int*)vec;
		uint _Where = (uint)fields[1];
		if ((uint)_Val < _Where && (uint)fields[0] <= (uint)_Val)
		{
			// The index is carried across abqj so the source is found again from the current
			// start.
			int _Idx = ((int)_Val - fields[0]) / 12;
			if ((int)_Where == fields[2])
			{
				abqj(vec, 1u);
			}
			Selsavio.GkTypes.CIdGoodsCountry* _Src = (Selsavio.GkTypes.CIdGoodsCountry*)(_Idx * 12 + fields[0]);
			Selsavio.GkTypes.CIdGoodsCountry* _Ptr0 = (Selsavio.GkTypes.CIdGoodsCountry*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr0 != null)
				{
					*(int*)_Ptr0 = *(int*)_Src;
					*(int*)((byte*)_Ptr0 + 4) = *(int*)((byte*)_Src + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr0, _Ptr0);
				}
			}
			fields[1] += 12;
		}
		else
		{
			if ((int)_Where == fields[2])
			{
				abqj(vec, 1u);
			}
			Selsavio.GkTypes.CIdGoodsCountry* _Ptr1 = (Selsavio.GkTypes.CIdGoodsCountry*)fields[1];
			bool constructed = false;
			try
			{
				if (_Ptr1 != null)
				{
					*(int*)_Ptr1 = *(int*)_Val;
					*(int*)((byte*)_Ptr1 + 4) = *(int*)((byte*)_Val + 4);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr1, _Ptr1);
				}
			}
			// The end advances one 12-byte stride whether or not the slot was null.
			fields[1] += 12;
		}
	}

	/// <summary>
	/// Copies vec's start word into the iterator.
	/// </summary>
	internal unsafe static std.gtk* acfz(std.hu* vec, std.gtk* it)
	{
		*(int*)it = *(int*)vec;
		return it;
	}

	/// <summary>
	/// Copies vec's used-end word into the iterator.
	/// </summary>
	internal unsafe static std.gtk* acga(std.hu* vec, std.gtk* it)
	{
		*(int*)it = *(int*)((byte*)vec + 4);
		return it;
	}

	internal unsafe static std.gju* acgb(std.hu* vec, std.gju* it)
	{
		return it;
	}

	/// <summary>
	/// Same 1.5x growth with the limit fallback as aceb, never returning less than _Count.
	/// </summary>
	internal unsafe static uint acgd(std.hu* vec, uint _Count)
	{
		int* fields = (int*)vec;
		uint _Len = (uint)((fields[2] - fields[0]) / 12);
		uint _Half = _Len >> 1;
		uint _Newcap;
		if (357913941u - _Half < _Len)
		{
			_Newcap = 0;
		}
		else
		{
			_Newcap = _Half + _Len;
		}
		uint len = _Newcap;
		if (_Newcap < _Count)
		{
			len = _Count;
		}
		return len;
	}

	/// <summary>
	/// Fixed limit, ignoring alloc, matching the bound used in acgd.
	/// </summary>
	internal unsafe static uint acge(std.gju* alloc)
	{
		return 357913941u;
	}
}
