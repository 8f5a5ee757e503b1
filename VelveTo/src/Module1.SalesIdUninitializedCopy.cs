/*
 * Copies small identifier records into raw memory, with one group of helpers per record type. For
 * each vector type, a Forward…Allocator method returns its argument unchanged. An UninitCopy…
 * method passes the range bounded by _First and _Last and the destination _Ptr2 to a separate
 * per-type routine, together with the vector's address advanced by 12 bytes. Each Construct…
 * method writes one element: it copies two 32-bit words from _Src to _Pdest, does nothing when
 * _Pdest is null, and passes the destination to delete if an exception escapes before both words
 * are written. The Flag and Cleanup variants differ only in whether delete receives the typed
 * pointer or an untyped copy of it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{

	/// <summary>
	/// Copy-constructs one fuel-nozzle record at _Pdest by copying the 32-bit words at byte offsets
	/// 0 and 4 of _Src. For example, source words 5 and 9 leave 5 and 9 at the destination. _Src is
	/// never checked for null, so whenever _Pdest is non-null, _Src must point at 8 readable bytes.
	/// </summary>
	internal static void ConstructFuelNozzleFlag(std.NativeRecord43* _Alval, Selsavio.GkTypes.CIdFuelNozzle* _Pdest, Selsavio.GkTypes.CIdFuelNozzle* _Src)
	{
		// Holds the construction address that the finally block passes to delete.
		Selsavio.GkTypes.CIdFuelNozzle* place = _Pdest;
		// Stays false until both words are written, so a fault on either read or write sends the
		// finally block down the delete path.
		bool done = false;
		try
		{
			// A null destination means there is nothing to construct, and _Src is not read at all.
			if (_Pdest == null)
			{
				// Set before returning so that the finally block does not treat this early exit as
				// a failure and pass a null address to delete.
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			// Success is marked only after the second word, so a fault between the two writes
			// still counts as a failed construction.
			done = true;
		}
		finally
		{
			// This runs only on the exception path, because normal returns (including the
			// null-destination one) have already set done.
			if (!done)
			{
				// The exception is not caught here. It continues to the caller after delete
				// returns.
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Uses the same copy and null rule as ConstructFuelNozzleFlag. The only difference is the
	/// failure path, which hands delete the untyped address instead of the typed pointer.
	/// </summary>
	internal static void ConstructFuelNozzleCleanup(std.NativeRecord43* _Alval, Selsavio.GkTypes.CIdFuelNozzle* _Pdest, Selsavio.GkTypes.CIdFuelNozzle* _Src)
	{
		// An untyped copy of the destination, taken before the try so that it is available as
		// delete's second argument.
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdFuelNozzle* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				// Reached only if an exception left the try before done was set. In that case
				// rawPlace and place hold the same address.
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the vector pointer unchanged. No copy or adjustment is made, so the caller keeps
	/// working on the same object, and null stays null.
	/// </summary>
	internal static std.PayModeTokenVector* ForwardNozzleAllocator(std.PayModeTokenVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the range bounded by _First and _Last and the destination _Ptr2 to ahio, and
	/// returns its result unchanged. The fourth argument is _Ptr seen as NativeRecord44*, the same
	/// type that the pay-mode token Construct methods take as _Alval.
	/// </summary>
	internal static Selsavio.GkTypes.CIdPayModeToken* UninitCopyPayModeTokens(std.PayModeTokenVector* _Ptr, Selsavio.GkTypes.CIdPayModeToken* _First, Selsavio.GkTypes.CIdPayModeToken* _Last, Selsavio.GkTypes.CIdPayModeToken* _Ptr2)
	{
		// A default-initialised tag is passed as the last argument, and none of its contents are
		// set here.
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		// The 12 is applied to a byte pointer before the cast, so it always means the vector
		// address plus 12 bytes, whatever the size of NativeRecord44.
		return ahio(_First, _Last, _Ptr2, (std.NativeRecord44*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	/// <summary>
	/// Identity pass-through of a token pointer.
	/// </summary>
	internal static Selsavio.GkTypes.CIdPayModeToken* ForwardPayModeToken2(Selsavio.GkTypes.CIdPayModeToken* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Writes one pay-mode token by copying bytes 0–3 and 4–7 of _Src to the same offsets of
	/// _Pdest. A null _Pdest returns with nothing written.
	/// </summary>
	internal static void ConstructPayModeTokenFlag(std.NativeRecord44* _Alval, Selsavio.GkTypes.CIdPayModeToken* _Pdest, Selsavio.GkTypes.CIdPayModeToken* _Src)
	{
		Selsavio.GkTypes.CIdPayModeToken* place = _Pdest;
		bool done = false;
		try
		{
			// The null case must set done before returning, or the finally block would call delete
			// on a null place.
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// This is the failure-path twin of ConstructPayModeTokenFlag. The copy is identical, but
	/// delete receives rawPlace, the void* copy of _Pdest.
	/// </summary>
	internal static void ConstructPayModeTokenCleanup(std.NativeRecord44* _Alval, Selsavio.GkTypes.CIdPayModeToken* _Pdest, Selsavio.GkTypes.CIdPayModeToken* _Src)
	{
		// Captured up front because the finally block cannot rely on locals assigned inside the
		// try.
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdPayModeToken* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns its argument as is, so callers get back the same PaymentSourceVector address they
	/// passed.
	/// </summary>
	internal static std.PaymentSourceVector* ForwardPaymentSourceAllocator(std.PaymentSourceVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Delegates to ahiq with the source range, the destination _Ptr2, the vector address plus 12
	/// bytes cast to NativeRecord45*, a zero and a default tag. The result of ahiq is returned
	/// untouched.
	/// </summary>
	internal static Selsavio.GkTypes.CIdPaymentSource* UninitCopyPaymentSources(std.PaymentSourceVector* _Ptr, Selsavio.GkTypes.CIdPaymentSource* _First, Selsavio.GkTypes.CIdPaymentSource* _Last, Selsavio.GkTypes.CIdPaymentSource* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahiq(_First, _Last, _Ptr2, (std.NativeRecord45*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdPaymentSource* ForwardPaymentSource2(Selsavio.GkTypes.CIdPaymentSource* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the two 32-bit words of one payment-source record from _Src into _Pdest, or does
	/// nothing when _Pdest is null.
	/// </summary>
	internal static void ConstructPaymentSourceFlag(std.NativeRecord45* _Alval, Selsavio.GkTypes.CIdPaymentSource* _Pdest, Selsavio.GkTypes.CIdPaymentSource* _Src)
	{
		Selsavio.GkTypes.CIdPaymentSource* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same as ConstructPaymentSourceFlag, except that a failed copy hands delete the void* copy of
	/// the destination.
	/// </summary>
	internal static void ConstructPaymentSourceCleanup(std.NativeRecord45* _Alval, Selsavio.GkTypes.CIdPaymentSource* _Pdest, Selsavio.GkTypes.CIdPaymentSource* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdPaymentSource* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Identity helper that returns the LmChannelVector pointer it receives.
	/// </summary>
	internal static std.LmChannelVector* ForwardLmChannelAllocator(std.LmChannelVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the channel range, the destination and the vector address offset by 12 bytes, viewed
	/// as NativeRecord46*, to ahis, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdLmChannel* UninitCopyLmChannels(std.LmChannelVector* _Ptr, Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last, Selsavio.GkTypes.CIdLmChannel* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahis(_First, _Last, _Ptr2, (std.NativeRecord46*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdLmChannel* ForwardLmChannel2(Selsavio.GkTypes.CIdLmChannel* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Constructs one channel record in place. For source words 3 and 8, the destination ends up
	/// with 3 at offset 0 and 8 at offset 4.
	/// </summary>
	internal static void ConstructLmChannelFlag(std.NativeRecord46* _Alval, Selsavio.GkTypes.CIdLmChannel* _Pdest, Selsavio.GkTypes.CIdLmChannel* _Src)
	{
		Selsavio.GkTypes.CIdLmChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Matches ConstructLmChannelFlag word for word, but calls delete with the untyped address if
	/// an exception interrupts the copy.
	/// </summary>
	internal static void ConstructLmChannelCleanup(std.NativeRecord46* _Alval, Selsavio.GkTypes.CIdLmChannel* _Pdest, Selsavio.GkTypes.CIdLmChannel* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdLmChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			// Set only after both words have landed, so a partial copy is treated as a failure.
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the DepartmentObjVector pointer without change.
	/// </summary>
	internal static std.DepartmentObjVector* ForwardDepartmentAllocator(std.DepartmentObjVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls ahiu with the department range, _Ptr2, the vector address plus 12 bytes as
	/// NativeRecord47*, a zero and a default tag, and returns the pointer ahiu yields.
	/// </summary>
	internal static Selsavio.GkTypes.CIdDepartmentObj* UninitCopyDepartments(std.DepartmentObjVector* _Ptr, Selsavio.GkTypes.CIdDepartmentObj* _First, Selsavio.GkTypes.CIdDepartmentObj* _Last, Selsavio.GkTypes.CIdDepartmentObj* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahiu(_First, _Last, _Ptr2, (std.NativeRecord47*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdDepartmentObj* ForwardDepartment(Selsavio.GkTypes.CIdDepartmentObj* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one department record as two 32-bit words. A null destination is skipped, and any
	/// exception during the copy triggers delete on the typed destination.
	/// </summary>
	internal static void ConstructDepartmentFlag(std.NativeRecord47* _Alval, Selsavio.GkTypes.CIdDepartmentObj* _Pdest, Selsavio.GkTypes.CIdDepartmentObj* _Src)
	{
		Selsavio.GkTypes.CIdDepartmentObj* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Cleanup variant for departments, identical to the Flag version apart from passing rawPlace
	/// to delete.
	/// </summary>
	internal static void ConstructDepartmentCleanup(std.NativeRecord47* _Alval, Selsavio.GkTypes.CIdDepartmentObj* _Pdest, Selsavio.GkTypes.CIdDepartmentObj* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdDepartmentObj* place = _Pdest;
		bool done = false;
		try
		{
			// Only the destination is tested for null. A non-null _Pdest with a null _Src faults
			// on the first read and takes the delete path.
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Pass-through for the scanner vector pointer.
	/// </summary>
	internal static std.ScannerVector* ForwardScannerAllocator(std.ScannerVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Sends the scanner range and destination to ahiw along with the vector address plus 12 bytes
	/// as NativeRecord48*, and returns its result unchanged.
	/// </summary>
	internal static Selsavio.GkTypes.CIdScanner* UninitCopyScanners(std.ScannerVector* _Ptr, Selsavio.GkTypes.CIdScanner* _First, Selsavio.GkTypes.CIdScanner* _Last, Selsavio.GkTypes.CIdScanner* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahiw(_First, _Last, _Ptr2, (std.NativeRecord48*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdScanner* ForwardScanner2(Selsavio.GkTypes.CIdScanner* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Writes one scanner record by copying offsets 0 and 4 of _Src to _Pdest. Nothing is written
	/// if _Pdest is null.
	/// </summary>
	internal static void ConstructScannerFlag(std.NativeRecord48* _Alval, Selsavio.GkTypes.CIdScanner* _Pdest, Selsavio.GkTypes.CIdScanner* _Src)
	{
		Selsavio.GkTypes.CIdScanner* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Scanner copy with the void* failure path: on an exception, delete gets rawPlace rather than
	/// the typed pointer.
	/// </summary>
	internal static void ConstructScannerCleanup(std.NativeRecord48* _Alval, Selsavio.GkTypes.CIdScanner* _Pdest, Selsavio.GkTypes.CIdScanner* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdScanner* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the pump-channel vector pointer unchanged.
	/// </summary>
	internal static std.PumpChannelVector* ForwardPumpChannelAllocator(std.PumpChannelVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the pump-channel range, destination and vector address plus 12 bytes as
	/// NativeRecord49* to ahiy, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdPumpChannel* UninitCopyPumpChannels(std.PumpChannelVector* _Ptr, Selsavio.GkTypes.CIdPumpChannel* _First, Selsavio.GkTypes.CIdPumpChannel* _Last, Selsavio.GkTypes.CIdPumpChannel* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahiy(_First, _Last, _Ptr2, (std.NativeRecord49*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdPumpChannel* ForwardPumpChannel2(Selsavio.GkTypes.CIdPumpChannel* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one 8-byte pump-channel record word by word, skipping a null destination.
	/// </summary>
	internal static void ConstructPumpChannelFlag(std.NativeRecord49* _Alval, Selsavio.GkTypes.CIdPumpChannel* _Pdest, Selsavio.GkTypes.CIdPumpChannel* _Src)
	{
		Selsavio.GkTypes.CIdPumpChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same copy as ConstructPumpChannelFlag, with delete receiving the untyped destination on
	/// failure.
	/// </summary>
	internal static void ConstructPumpChannelCleanup(std.NativeRecord49* _Alval, Selsavio.GkTypes.CIdPumpChannel* _Pdest, Selsavio.GkTypes.CIdPumpChannel* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdPumpChannel* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Identity return of the discount vector pointer.
	/// </summary>
	internal static std.DiscountVector2* ForwardDiscountAllocator(std.DiscountVector2* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Delegates the discount range copy to ahja, passing the vector address plus 12 bytes cast to
	/// NativeRecord50*, and returns what ahja returns.
	/// </summary>
	internal static Selsavio.GkTypes.CIdDiscount* UninitCopyDiscounts(std.DiscountVector2* _Ptr, Selsavio.GkTypes.CIdDiscount* _First, Selsavio.GkTypes.CIdDiscount* _Last, Selsavio.GkTypes.CIdDiscount* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahja(_First, _Last, _Ptr2, (std.NativeRecord50*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdDiscount* ForwardDiscount(Selsavio.GkTypes.CIdDiscount* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Constructs one discount record at _Pdest from the two 32-bit words of _Src. A null _Pdest
	/// leaves memory untouched.
	/// </summary>
	internal static void ConstructDiscountFlag(std.NativeRecord50* _Alval, Selsavio.GkTypes.CIdDiscount* _Pdest, Selsavio.GkTypes.CIdDiscount* _Src)
	{
		Selsavio.GkTypes.CIdDiscount* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Discount variant whose failure path calls delete with rawPlace, the void* view of _Pdest.
	/// </summary>
	internal static void ConstructDiscountCleanup(std.NativeRecord50* _Alval, Selsavio.GkTypes.CIdDiscount* _Pdest, Selsavio.GkTypes.CIdDiscount* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdDiscount* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the computer vector pointer as given.
	/// </summary>
	internal static std.ComputerVector* ForwardComputerAllocator(std.ComputerVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls ahjc with the computer range, _Ptr2 and the vector address plus 12 bytes as
	/// NativeRecord51*, returning its result directly.
	/// </summary>
	internal static Selsavio.GkTypes.CIdComputer* UninitCopyComputers(std.ComputerVector* _Ptr, Selsavio.GkTypes.CIdComputer* _First, Selsavio.GkTypes.CIdComputer* _Last, Selsavio.GkTypes.CIdComputer* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahjc(_First, _Last, _Ptr2, (std.NativeRecord51*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdComputer* ForwardComputer(Selsavio.GkTypes.CIdComputer* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies words 0 and 4 of one computer record, leaving nothing written when _Pdest is null.
	/// </summary>
	internal static void ConstructComputerFlag(std.NativeRecord51* _Alval, Selsavio.GkTypes.CIdComputer* _Pdest, Selsavio.GkTypes.CIdComputer* _Src)
	{
		Selsavio.GkTypes.CIdComputer* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Computer copy with the untyped delete on failure, otherwise the same as
	/// ConstructComputerFlag.
	/// </summary>
	internal static void ConstructComputerCleanup(std.NativeRecord51* _Alval, Selsavio.GkTypes.CIdComputer* _Pdest, Selsavio.GkTypes.CIdComputer* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdComputer* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Pass-through for the access-role vector pointer.
	/// </summary>
	internal static std.AccessRoleVector* ForwardAccessRoleAllocator(std.AccessRoleVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the access-role range and destination to ahje, with the vector address plus 12
	/// bytes as NativeRecord52*, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdAccessRole* UninitCopyAccessRoles(std.AccessRoleVector* _Ptr, Selsavio.GkTypes.CIdAccessRole* _First, Selsavio.GkTypes.CIdAccessRole* _Last, Selsavio.GkTypes.CIdAccessRole* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahje(_First, _Last, _Ptr2, (std.NativeRecord52*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdAccessRole* ForwardAccessRole(Selsavio.GkTypes.CIdAccessRole* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Writes one access-role record from _Src's two 32-bit words. The null-destination case
	/// returns early.
	/// </summary>
	internal static void ConstructAccessRoleFlag(std.NativeRecord52* _Alval, Selsavio.GkTypes.CIdAccessRole* _Pdest, Selsavio.GkTypes.CIdAccessRole* _Src)
	{
		Selsavio.GkTypes.CIdAccessRole* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Access-role twin that hands rawPlace to delete if the copy throws.
	/// </summary>
	internal static void ConstructAccessRoleCleanup(std.NativeRecord52* _Alval, Selsavio.GkTypes.CIdAccessRole* _Pdest, Selsavio.GkTypes.CIdAccessRole* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdAccessRole* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the trade-display vector pointer untouched.
	/// </summary>
	internal static std.TradeDisplayVector* ForwardTradeDisplayAllocator(std.TradeDisplayVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the trade-display range to ahjg together with the vector address plus 12 bytes as
	/// NativeRecord53*, and returns ahjg's result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdTradeDisplay* UninitCopyTradeDisplays(std.TradeDisplayVector* _Ptr, Selsavio.GkTypes.CIdTradeDisplay* _First, Selsavio.GkTypes.CIdTradeDisplay* _Last, Selsavio.GkTypes.CIdTradeDisplay* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahjg(_First, _Last, _Ptr2, (std.NativeRecord53*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdTradeDisplay* ForwardTradeDisplay(Selsavio.GkTypes.CIdTradeDisplay* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one trade-display record as two 32-bit words, skipping a null destination.
	/// </summary>
	internal static void ConstructTradeDisplayFlag(std.NativeRecord53* _Alval, Selsavio.GkTypes.CIdTradeDisplay* _Pdest, Selsavio.GkTypes.CIdTradeDisplay* _Src)
	{
		Selsavio.GkTypes.CIdTradeDisplay* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same as ConstructTradeDisplayFlag, but delete receives the void* copy on failure.
	/// </summary>
	internal static void ConstructTradeDisplayCleanup(std.NativeRecord53* _Alval, Selsavio.GkTypes.CIdTradeDisplay* _Pdest, Selsavio.GkTypes.CIdTradeDisplay* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdTradeDisplay* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Identity return of the terminal vector pointer.
	/// </summary>
	internal static std.GkTerminalVector* ForwardGkTerminalAllocator(std.GkTerminalVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls ahji with the terminal range, the destination and the vector address plus 12 bytes as
	/// NativeRecord54*, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdGkTerminal* UninitCopyGkTerminals(std.GkTerminalVector* _Ptr, Selsavio.GkTypes.CIdGkTerminal* _First, Selsavio.GkTypes.CIdGkTerminal* _Last, Selsavio.GkTypes.CIdGkTerminal* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahji(_First, _Last, _Ptr2, (std.NativeRecord54*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdGkTerminal* ForwardGkTerminal(Selsavio.GkTypes.CIdGkTerminal* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Constructs one terminal record in place from _Src's words at offsets 0 and 4.
	/// </summary>
	internal static void ConstructGkTerminalFlag(std.NativeRecord54* _Alval, Selsavio.GkTypes.CIdGkTerminal* _Pdest, Selsavio.GkTypes.CIdGkTerminal* _Src)
	{
		Selsavio.GkTypes.CIdGkTerminal* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Terminal variant with the untyped delete path, matching ConstructGkTerminalFlag otherwise.
	/// </summary>
	internal static void ConstructGkTerminalCleanup(std.NativeRecord54* _Alval, Selsavio.GkTypes.CIdGkTerminal* _Pdest, Selsavio.GkTypes.CIdGkTerminal* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdGkTerminal* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the unit-controller vector pointer unchanged.
	/// </summary>
	internal static std.UnitControllerVector* ForwardUnitControllerAllocator(std.UnitControllerVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Hands the unit-controller range to ahjk with the vector address plus 12 bytes as
	/// NativeRecord55*, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdUnitController* UninitCopyUnitControllers(std.UnitControllerVector* _Ptr, Selsavio.GkTypes.CIdUnitController* _First, Selsavio.GkTypes.CIdUnitController* _Last, Selsavio.GkTypes.CIdUnitController* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahjk(_First, _Last, _Ptr2, (std.NativeRecord55*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdUnitController* ForwardUnitController(Selsavio.GkTypes.CIdUnitController* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one unit-controller record word by word. Nothing is written for a null destination.
	/// </summary>
	internal static void ConstructUnitControllerFlag(std.NativeRecord55* _Alval, Selsavio.GkTypes.CIdUnitController* _Pdest, Selsavio.GkTypes.CIdUnitController* _Src)
	{
		Selsavio.GkTypes.CIdUnitController* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Unit-controller twin that gives delete rawPlace on failure.
	/// </summary>
	internal static void ConstructUnitControllerCleanup(std.NativeRecord55* _Alval, Selsavio.GkTypes.CIdUnitController* _Pdest, Selsavio.GkTypes.CIdUnitController* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdUnitController* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Pass-through for the barcode-collector vector pointer.
	/// </summary>
	internal static std.BarcodeCollectorVector* ForwardBarcodeCollectorAllocator(std.BarcodeCollectorVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Unlike its sibling copy methods, this one reinterprets the vector address plus 12 bytes as
	/// CppSwapHelper15* rather than a NativeRecord type. It is the same type that the
	/// barcode-collector Construct methods take as _Alval, and the result of ahjm is returned
	/// unchanged.
	/// </summary>
	internal static Selsavio.GkTypes.CIdBarcodeCollector* UninitCopyBarcodeCollectors(std.BarcodeCollectorVector* _Ptr, Selsavio.GkTypes.CIdBarcodeCollector* _First, Selsavio.GkTypes.CIdBarcodeCollector* _Last, Selsavio.GkTypes.CIdBarcodeCollector* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahjm(_First, _Last, _Ptr2, (std.CppSwapHelper15*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdBarcodeCollector* ForwardBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies one barcode-collector record as two 32-bit words, skipping a null destination.
	/// </summary>
	internal static void ConstructBarcodeCollectorFlag(std.CppSwapHelper15* _Alval, Selsavio.GkTypes.CIdBarcodeCollector* _Pdest, Selsavio.GkTypes.CIdBarcodeCollector* _Src)
	{
		Selsavio.GkTypes.CIdBarcodeCollector* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Barcode-collector copy whose failure path passes the void* destination to delete.
	/// </summary>
	internal static void ConstructBarcodeCollectorCleanup(std.CppSwapHelper15* _Alval, Selsavio.GkTypes.CIdBarcodeCollector* _Pdest, Selsavio.GkTypes.CIdBarcodeCollector* _Src)
	{
		void* rawPlace = _Pdest;
		Selsavio.GkTypes.CIdBarcodeCollector* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, rawPlace);
			}
		}
	}

	/// <summary>
	/// Returns the bill-acceptor vector pointer as given.
	/// </summary>
	internal static std.BillAcceptorVector* ForwardBillAcceptorAllocator(std.BillAcceptorVector* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the bill-acceptor range and destination to ahjo, with the vector address plus 12
	/// bytes as NativeRecord56*, and returns its result.
	/// </summary>
	internal static Selsavio.GkTypes.CIdBillAcceptor* UninitCopyBillAcceptors(std.BillAcceptorVector* _Ptr, Selsavio.GkTypes.CIdBillAcceptor* _First, Selsavio.GkTypes.CIdBillAcceptor* _Last, Selsavio.GkTypes.CIdBillAcceptor* _Ptr2)
	{
		std._Nonscalar_ptr_iterator_tag startSearchFrom = default(std._Nonscalar_ptr_iterator_tag);
		return ahjo(_First, _Last, _Ptr2, (std.NativeRecord56*)((byte*)_Ptr + 12), 0, startSearchFrom);
	}

	internal static Selsavio.GkTypes.CIdBillAcceptor* ForwardBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Writes one bill-acceptor record by copying the words at offsets 0 and 4 of _Src. A null
	/// _Pdest returns with nothing written, and an exception during the copy passes the typed
	/// destination to delete.
	/// </summary>
	internal static void ConstructBillAcceptorFlag(std.NativeRecord56* _Alval, Selsavio.GkTypes.CIdBillAcceptor* _Pdest, Selsavio.GkTypes.CIdBillAcceptor* _Src)
	{
		Selsavio.GkTypes.CIdBillAcceptor* place = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest == null)
			{
				done = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			done = true;
		}
		finally
		{
			if (!done)
			{
				delete(place, _Pdest);
			}
		}
	}
}
