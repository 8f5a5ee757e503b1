/*
 * Walks packed fixed-size records through raw pointers. Four routines step through two arrays of
 * 12-byte records in parallel. For each pair, they copy the leading int and recompute bit 0 of the
 * flag word when the two flag words agree in bits 1 to 26; otherwise they only clear that bit. Six
 * routines return a default-valued iterator tag of the type that every range walker here takes as
 * its last parameter and never reads. Three routines step through 60- or 68-byte records and pass
 * afws, afwt or afwu a pointer 12 bytes into each one. The remaining routines copy an 8-byte pair
 * of ints into a given place, doing nothing when that place is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 169

internal partial class Module1
{

	/// <summary>
	/// Walks the source range [_First, _Last) of 12-byte records and the destination records in
	/// step, and returns the destination pointer one record past the last one visited. Only the
	/// first 8 bytes of each record are read or written; bytes 8 to 11 stay as they were. The tag
	/// argument is never read.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGoodsCountry* aegl(
		Selsavio.GkTypes.CIdGoodsCountry* _First,
		Selsavio.GkTypes.CIdGoodsCountry* _Last,
		Selsavio.GkTypes.CIdGoodsCountry* _Dest,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		// An empty range returns _Dest unchanged. The do-while below runs its body once before
		// testing, so this check is what keeps an empty range from touching memory.
		if (_First != _Last)
		{
			// i points at the flag word at offset 4 of the current source record, so i - 4 is the
			// record start used for the same-record and end tests.
			byte* i = (byte*)_First + 4;
			do
			{
				// When source and destination are the same record nothing is written, but both
				// pointers still advance.
				if (i - 4 != (byte*)_Dest)
				{
					int* destFlags = (int*)((byte*)_Dest + 4);
					// diff has a bit set wherever the source and destination flag words disagree.
					int diff = *(int*)i ^ *destFlags;
					// 16382 covers bits 1 to 13 and 134201344 covers bits 14 to 26, so this asks
					// whether the flag words agree in bits 1 to 26; bit 0 and bits 27 to 31 are
					// not compared. On a mismatch, such as source 0x5 against destination 0x8
					// (diff 0xD), the leading int is not copied and the destination only has bit 0
					// cleared, giving 0x8.
					if ((diff & 16382) == 0 && (diff & 134201344) == 0)
					{
						*(int*)_Dest = *(int*)(i - 4);
						int sourceFlags = *(int*)i;
						// The new bit 0 is 1 only when the source has bit 0 set and something
						// nonzero in bits 1 to 13; the next line puts this value into bit 0 of the
						// destination and keeps its other bits. Example: source 0x5 over
						// destination 0x4 copies the int and gives 0x5, while source 0x1 over 0x0
						// copies the int but leaves 0x0.
						int valid = ((sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0) ? 1 : 0;
						*destFlags = *destFlags ^ ((*destFlags ^ valid) & 1);
					}
					else
						*destFlags = *destFlags & -2;
				}
				// Both pointers move one 12-byte record per step. The loop ends only when i - 4
				// lands exactly on _Last, so the range must span a whole number of records.
				_Dest = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Dest + 12);
				i += 12;
			} while (i - 4 != (byte*)_Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same parallel record walk as aegl, over CIdGoodsUnit arrays, with the same 12-byte stride,
	/// masks and returned pointer.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGoodsUnit* aegm(
		Selsavio.GkTypes.CIdGoodsUnit* _First,
		Selsavio.GkTypes.CIdGoodsUnit* _Last,
		Selsavio.GkTypes.CIdGoodsUnit* _Dest,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		if (_First != _Last)
		{
			byte* i = (byte*)_First + 4;
			do
			{
				if (i - 4 != (byte*)_Dest)
				{
					int* destFlags = (int*)((byte*)_Dest + 4);
					int diff = *(int*)i ^ *destFlags;
					// A flag word matching in bits 1 to 26 lets the leading int through and
					// recomputes bit 0; any other difference only clears the destination's bit 0.
					if ((diff & 16382) == 0 && (diff & 134201344) == 0)
					{
						*(int*)_Dest = *(int*)(i - 4);
						int sourceFlags = *(int*)i;
						int valid = ((sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0) ? 1 : 0;
						*destFlags = *destFlags ^ ((*destFlags ^ valid) & 1);
					}
					else
						*destFlags = *destFlags & -2;
				}
				_Dest = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Dest + 12);
				i += 12;
			} while (i - 4 != (byte*)_Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same parallel record walk as aegl, over CIdGoodsNode arrays.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGoodsNode* aegn(
		Selsavio.GkTypes.CIdGoodsNode* _First,
		Selsavio.GkTypes.CIdGoodsNode* _Last,
		Selsavio.GkTypes.CIdGoodsNode* _Dest,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		if (_First != _Last)
		{
			byte* i = (byte*)_First + 4;
			do
			{
				if (i - 4 != (byte*)_Dest)
				{
					int* destFlags = (int*)((byte*)_Dest + 4);
					int diff = *(int*)i ^ *destFlags;
					if ((diff & 16382) == 0 && (diff & 134201344) == 0)
					{
						*(int*)_Dest = *(int*)(i - 4);
						int sourceFlags = *(int*)i;
						int valid = ((sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0) ? 1 : 0;
						*destFlags = *destFlags ^ ((*destFlags ^ valid) & 1);
					}
					else
						*destFlags = *destFlags & -2;
				}
				_Dest = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Dest + 12);
				i += 12;
			} while (i - 4 != (byte*)_Last);
		}
		// The result equals the incoming _Dest plus 12 bytes for each record in the source range.
		return _Dest;
	}

	/// <summary>
	/// Same parallel record walk as aegl, over CIdGkArchive arrays.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdGkArchive* aego(
		Selsavio.GkTypes.CIdGkArchive* _First,
		Selsavio.GkTypes.CIdGkArchive* _Last,
		Selsavio.GkTypes.CIdGkArchive* _Dest,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		if (_First != _Last)
		{
			byte* i = (byte*)_First + 4;
			do
			{
				if (i - 4 != (byte*)_Dest)
				{
					int* destFlags = (int*)((byte*)_Dest + 4);
					int diff = *(int*)i ^ *destFlags;
					if ((diff & 16382) == 0 && (diff & 134201344) == 0)
					{
						*(int*)_Dest = *(int*)(i - 4);
						int sourceFlags = *(int*)i;
						int valid = ((sourceFlags & 1) != 0 && (sourceFlags & 16382) != 0) ? 1 : 0;
						*destFlags = *destFlags ^ ((*destFlags ^ valid) & 1);
					}
					else
						*destFlags = *destFlags & -2;
				}
				_Dest = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Dest + 12);
				i += 12;
			} while (i - 4 != (byte*)_Last);
		}
		// For an empty range this is the caller's _Dest unchanged.
		return _Dest;
	}

	/// <summary>
	/// Ignores both pointers and returns a default-valued tag; none of the range walkers in this
	/// file reads the tag they receive.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbf(std.doi* a, std.doi* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Returns a default tag whatever the two std.doc pointers are, like afbf.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbg(std.doc* a, std.doc* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Returns a default tag for std.any pointers; aegr, which walks std.any ranges, takes this tag
	/// type and ignores it.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbh(std.any* a, std.any* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Visits each 60-byte record in [_First, _Last) and passes afws a pointer 12 bytes into it, in
	/// order from first to last. The _Al argument and the tag are not used.
	/// </summary>
	internal static unsafe void aegr(
		std.any* _First,
		std.any* _Last, std.gwr* _Al,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		// An empty range makes no calls.
		if (_First != _Last)
		{
			do
			{
				afws((Selsavio.Cfg.Configurator.Validated.aqb*)((byte*)_First + 12));
				// Steps 60 bytes and stops only on exact equality with _Last, so _Last must sit a
				// whole number of records after _First.
				_First = (std.any*)((byte*)_First + 60);
			} while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns a default tag for std.gwz pointers, the record type aegs walks.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbi(std.gwz* a, std.gwz* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Visits each 68-byte std.gwz record in [_First, _Last) and passes afwt a pointer 12 bytes
	/// into it; _Al and the tag are not read.
	/// </summary>
	internal static unsafe void aegs(
		std.gwz* _First,
		std.gwz* _Last, std.gwt* _Al,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				afwt((Selsavio.Cfg.Configurator.Validated.iig*)((byte*)_First + 12));
				// The stride here is 68 bytes, not aegr's 60, and the loop again ends only on
				// exact equality with _Last.
				_First = (std.gwz*)((byte*)_First + 68);
			} while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns a default tag for std.gxa pointers, the record type aegt walks.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbj(std.gxa* a, std.gxa* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Visits each 68-byte std.gxa record and passes afwu a pointer 12 bytes into it; _Al and the
	/// tag are not read.
	/// </summary>
	internal static unsafe void aegt(
		std.gxa* _First,
		std.gxa* _Last, std.gwv* _Al,
		std._Nonscalar_ptr_iterator_tag
		__unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				afwu((Selsavio.Cfg.Configurator.Validated.iij*)((byte*)_First + 12));
				// Same 68-byte step as aegs; an empty range makes no calls because of the check
				// above.
				_First = (std.gxa*)((byte*)_First + 68);
			} while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns a default tag for std.gxb pointers, ignoring both arguments.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag
		afbk(std.gxb* a, std.gxb* b)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Fills the storage at _Ptr with a copy of *_Val by copying the ints at offsets 0 and 4; no
	/// other bytes are touched. A null _Ptr returns without reading _Val.
	/// </summary>
	internal static unsafe void
		afbl(Selsavio.GkTypes.CIdLocalCardGroup* _Ptr, Selsavio.GkTypes.CIdLocalCardGroup* _Val)
	{
		Selsavio.GkTypes.CIdLocalCardGroup* target = _Ptr;
		void* place = _Ptr;
		// constructed is set to true before each normal exit, so the finally block's delete runs
		// only when the copy throws. The exception then carries on to the caller after the delete.
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				// A null destination counts as done, so the finally block skips delete.
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// Reached only on an exceptional exit; both arguments are the original _Ptr.
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same 8-byte copy into _Ptr as afbl, for CIdMisc: null _Ptr does nothing, and a throwing copy
	/// leads to delete(target, place).
	/// </summary>
	internal static unsafe void
		afbm(Selsavio.GkTypes.CIdMisc* _Ptr, Selsavio.GkTypes.CIdMisc* _Val)
	{
		Selsavio.GkTypes.CIdMisc* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Copies the two leading ints of a CIdFuelPump from _Val into _Ptr, with the same null and
	/// exception handling as afbl.
	/// </summary>
	internal static unsafe void
		afbn(Selsavio.GkTypes.CIdFuelPump* _Ptr, Selsavio.GkTypes.CIdFuelPump* _Val)
	{
		Selsavio.GkTypes.CIdFuelPump* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Copies the two leading ints of a CIdScanner into _Ptr; only the int copies can leave
	/// constructed false.
	/// </summary>
	internal static unsafe void
		afbo(Selsavio.GkTypes.CIdScanner* _Ptr, Selsavio.GkTypes.CIdScanner* _Val)
	{
		Selsavio.GkTypes.CIdScanner* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdDepartment; _Val is not read when _Ptr is null.
	/// </summary>
	internal static unsafe void
		afbp(Selsavio.GkTypes.CIdDepartment* _Ptr, Selsavio.GkTypes.CIdDepartment* _Val)
	{
		Selsavio.GkTypes.CIdDepartment* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdReportForm.
	/// </summary>
	internal static unsafe void
		afbq(Selsavio.GkTypes.CIdReportForm* _Ptr, Selsavio.GkTypes.CIdReportForm* _Val)
	{
		Selsavio.GkTypes.CIdReportForm* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdFuelTank, following afbl's pattern.
	/// </summary>
	internal static unsafe void
		afbr(Selsavio.GkTypes.CIdFuelTank* _Ptr, Selsavio.GkTypes.CIdFuelTank* _Val)
	{
		Selsavio.GkTypes.CIdFuelTank* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdSalesManager.
	/// </summary>
	internal static unsafe void
		afbs(Selsavio.GkTypes.CIdSalesManager* _Ptr, Selsavio.GkTypes.CIdSalesManager* _Val)
	{
		Selsavio.GkTypes.CIdSalesManager* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdAccessManager.
	/// </summary>
	internal static unsafe void
		afbt(Selsavio.GkTypes.CIdAccessManager* _Ptr, Selsavio.GkTypes.CIdAccessManager* _Val)
	{
		Selsavio.GkTypes.CIdAccessManager* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdModule.
	/// </summary>
	internal static unsafe void
		afbu(Selsavio.GkTypes.CIdModule* _Ptr, Selsavio.GkTypes.CIdModule* _Val)
	{
		Selsavio.GkTypes.CIdModule* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdUserActual.
	/// </summary>
	internal static unsafe void
		afbv(Selsavio.GkTypes.CIdUserActual* _Ptr, Selsavio.GkTypes.CIdUserActual* _Val)
	{
		Selsavio.GkTypes.CIdUserActual* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdShift.
	/// </summary>
	internal static unsafe void
		afbw(Selsavio.GkTypes.CIdShift* _Ptr, Selsavio.GkTypes.CIdShift* _Val)
	{
		Selsavio.GkTypes.CIdShift* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdUserToken.
	/// </summary>
	internal static unsafe void
		afbx(Selsavio.GkTypes.CIdUserToken* _Ptr, Selsavio.GkTypes.CIdUserToken* _Val)
	{
		Selsavio.GkTypes.CIdUserToken* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdPurchase.
	/// </summary>
	internal static unsafe void
		afby(Selsavio.GkTypes.CIdPurchase* _Ptr, Selsavio.GkTypes.CIdPurchase* _Val)
	{
		Selsavio.GkTypes.CIdPurchase* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdCheque.
	/// </summary>
	internal static unsafe void
		afbz(Selsavio.GkTypes.CIdCheque* _Ptr, Selsavio.GkTypes.CIdCheque* _Val)
	{
		Selsavio.GkTypes.CIdCheque* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdBasket.
	/// </summary>
	internal static unsafe void
		afca(Selsavio.GkTypes.CIdBasket* _Ptr, Selsavio.GkTypes.CIdBasket* _Val)
	{
		Selsavio.GkTypes.CIdBasket* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdFuelKind.
	/// </summary>
	internal static unsafe void
		afcb(Selsavio.GkTypes.CIdFuelKind* _Ptr, Selsavio.GkTypes.CIdFuelKind* _Val)
	{
		Selsavio.GkTypes.CIdFuelKind* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdGoods: offset 0 is written first, then offset 4.
	/// </summary>
	internal static unsafe void
		afcc(Selsavio.GkTypes.CIdGoods* _Ptr, Selsavio.GkTypes.CIdGoods* _Val)
	{
		Selsavio.GkTypes.CIdGoods* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdFuelNozzle.
	/// </summary>
	internal static unsafe void
		afcd(Selsavio.GkTypes.CIdFuelNozzle* _Ptr, Selsavio.GkTypes.CIdFuelNozzle* _Val)
	{
		Selsavio.GkTypes.CIdFuelNozzle* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdPayMode.
	/// </summary>
	internal static unsafe void
		afce(Selsavio.GkTypes.CIdPayMode* _Ptr, Selsavio.GkTypes.CIdPayMode* _Val)
	{
		Selsavio.GkTypes.CIdPayMode* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdPayModeToken.
	/// </summary>
	internal static unsafe void
		afcf(Selsavio.GkTypes.CIdPayModeToken* _Ptr, Selsavio.GkTypes.CIdPayModeToken* _Val)
	{
		Selsavio.GkTypes.CIdPayModeToken* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdActivePayment.
	/// </summary>
	internal static unsafe void
		afcg(Selsavio.GkTypes.CIdActivePayment* _Ptr, Selsavio.GkTypes.CIdActivePayment* _Val)
	{
		Selsavio.GkTypes.CIdActivePayment* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdPaymentSource.
	/// </summary>
	internal static unsafe void
		afch(Selsavio.GkTypes.CIdPaymentSource* _Ptr, Selsavio.GkTypes.CIdPaymentSource* _Val)
	{
		Selsavio.GkTypes.CIdPaymentSource* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdFuelLevelMeter.
	/// </summary>
	internal static unsafe void
		afci(Selsavio.GkTypes.CIdFuelLevelMeter* _Ptr, Selsavio.GkTypes.CIdFuelLevelMeter* _Val)
	{
		Selsavio.GkTypes.CIdFuelLevelMeter* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdLmChannel.
	/// </summary>
	internal static unsafe void
		afcj(Selsavio.GkTypes.CIdLmChannel* _Ptr, Selsavio.GkTypes.CIdLmChannel* _Val)
	{
		Selsavio.GkTypes.CIdLmChannel* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdDepartmentObj.
	/// </summary>
	internal static unsafe void
		afck(Selsavio.GkTypes.CIdDepartmentObj* _Ptr, Selsavio.GkTypes.CIdDepartmentObj* _Val)
	{
		Selsavio.GkTypes.CIdDepartmentObj* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdWorkPlace.
	/// </summary>
	internal static unsafe void
		afcl(Selsavio.GkTypes.CIdWorkPlace* _Ptr, Selsavio.GkTypes.CIdWorkPlace* _Val)
	{
		Selsavio.GkTypes.CIdWorkPlace* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdFiscalReg.
	/// </summary>
	internal static unsafe void
		afcm(Selsavio.GkTypes.CIdFiscalReg* _Ptr, Selsavio.GkTypes.CIdFiscalReg* _Val)
	{
		Selsavio.GkTypes.CIdFiscalReg* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdPumpChannel.
	/// </summary>
	internal static unsafe void
		afcn(Selsavio.GkTypes.CIdPumpChannel* _Ptr, Selsavio.GkTypes.CIdPumpChannel* _Val)
	{
		Selsavio.GkTypes.CIdPumpChannel* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdDiscount.
	/// </summary>
	internal static unsafe void
		afco(Selsavio.GkTypes.CIdDiscount* _Ptr, Selsavio.GkTypes.CIdDiscount* _Val)
	{
		Selsavio.GkTypes.CIdDiscount* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, place);
			}
		}
	}

	/// <summary>
	/// Same two-int copy for CIdComputer: a null _Ptr returns at once, and delete runs only if one
	/// of the two int copies throws.
	/// </summary>
	internal static unsafe void
		afcp(Selsavio.GkTypes.CIdComputer* _Ptr, Selsavio.GkTypes.CIdComputer* _Val)
	{
		Selsavio.GkTypes.CIdComputer* target = _Ptr;
		void* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				// As in every copy routine here, delete gets the same address as both target and
				// place, and only after an exception.
				delete(target, place);
			}
		}
	}
}
