internal partial class Module1
{
	/// <summary>
	/// Copies the two 32-bit values at byte offsets 0 and 4 of _Val into the same offsets of _Ptr,
	/// eight bytes in all. For example, if _Val holds 5 then 9, _Ptr ends up holding 5 then 9,
	/// whatever it held before. A null _Ptr makes the call do nothing. _Val is read without any
	/// check, so it must point at readable memory whenever _Ptr is non-null.
	/// </summary>
	internal unsafe static void CopyConstructDiscount(std.NativeRecord52* allocator, Selsavio.GkTypes.CIdDiscount* _Ptr, Selsavio.GkTypes.CIdDiscount* _Val)
	{
		// place keeps the untyped destination address that the finally block passes to delete
		// alongside the typed target. The assign variants have no such local and pass _Ptr
		// instead.
		void* place = _Ptr;
		Selsavio.GkTypes.CIdDiscount* target = _Ptr;
		// The flag stays false only if an exception escapes before the last write, and that is the
		// one case where the finally block runs its cleanup.
		bool constructed = false;
		try
		{
			// A null destination is treated as nothing to build. The flag is set before returning
			// so the finally block skips delete on this path.
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			// The second field is reached by stepping four bytes past the start of _Val through a
			// byte pointer, so the offset counts bytes, not elements of the pointed-to type.
			Selsavio.GkTypes.CIdDiscount* second = (Selsavio.GkTypes.CIdDiscount*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			// Set only after both writes finish. If reading _Val throws partway, for example with
			// a NullReferenceException from a null source, the flag is still false and cleanup
			// runs.
			constructed = true;
		}
		finally
		{
			// Cleanup receives target and place, which both hold the same address as _Ptr. It is
			// skipped on the null-destination return and on normal completion.
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites an already existing CIdDiscount with the two ints of _Val, offset 0 first and
	/// then offset 4. A _Ptr holding 1 and 2, copied from a _Val holding 3 and 4, ends with 3 and
	/// 4. If _Ptr equals _Val, each value is written back onto itself and nothing changes.
	/// </summary>
	internal unsafe static void CopyAssignDiscount(std.NativeRecord52* allocator, Selsavio.GkTypes.CIdDiscount* _Ptr, Selsavio.GkTypes.CIdDiscount* _Val)
	{
		Selsavio.GkTypes.CIdDiscount* target = _Ptr;
		// There is no separate place local here, so the finally block hands _Ptr itself to delete
		// as the second argument.
		bool constructed = false;
		try
		{
			// Same null-destination rule as the construct form: nothing is written and nothing is
			// cleaned up.
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			// This read happens after the offset-0 write, so the order matters when the ranges
			// overlap. If _Ptr starts exactly four bytes past _Val and _Val holds 3 then 8, the
			// first write replaces the 8 with 3, and _Ptr ends holding 3 then 3.
			Selsavio.GkTypes.CIdDiscount* second = (Selsavio.GkTypes.CIdDiscount*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			// Runs only when an exception left the flag false. It then passes target and _Ptr, the
			// same address twice.
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Builds a CIdComputer at _Ptr from _Val by copying the int at offset 0 and then the int at
	/// offset 4. It follows the same null and cleanup rules as CopyConstructDiscount, so a source
	/// of 40 and 41 yields 40 and 41.
	/// </summary>
	internal unsafe static void CopyConstructComputer(std.NativeRecord53* allocator, Selsavio.GkTypes.CIdComputer* _Ptr, Selsavio.GkTypes.CIdComputer* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdComputer* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdComputer* second = (Selsavio.GkTypes.CIdComputer*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites both 32-bit fields of an existing CIdComputer with those of _Val. The
	/// NativeRecord53 pointer type is shared with CopyConstructComputer, which pairs the two
	/// methods.
	/// </summary>
	internal unsafe static void CopyAssignComputer(std.NativeRecord53* allocator, Selsavio.GkTypes.CIdComputer* _Ptr, Selsavio.GkTypes.CIdComputer* _Val)
	{
		Selsavio.GkTypes.CIdComputer* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdComputer* second = (Selsavio.GkTypes.CIdComputer*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdAccessRole: the destination gets the source's first int and then its
	/// second. With a source of 0 and -1, the destination holds 0 and -1, because the values are
	/// copied bit for bit with no interpretation.
	/// </summary>
	internal unsafe static void CopyConstructAccessRole(std.NativeRecord54* allocator, Selsavio.GkTypes.CIdAccessRole* _Ptr, Selsavio.GkTypes.CIdAccessRole* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdAccessRole* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdAccessRole* second = (Selsavio.GkTypes.CIdAccessRole*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns one CIdAccessRole over another. Only the eight bytes at offsets 0 through 7 change,
	/// and any bytes of the destination beyond offset 8 are left as they were.
	/// </summary>
	internal unsafe static void CopyAssignAccessRole(std.NativeRecord54* allocator, Selsavio.GkTypes.CIdAccessRole* _Ptr, Selsavio.GkTypes.CIdAccessRole* _Val)
	{
		Selsavio.GkTypes.CIdAccessRole* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdAccessRole* second = (Selsavio.GkTypes.CIdAccessRole*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Constructs a CIdTradeDisplay in place from _Val. The NativeRecord55 pointer matches
	/// CopyAssignTradeDisplay, and the body performs the same two four-byte copies as every other
	/// construct method here.
	/// </summary>
	internal unsafe static void CopyConstructTradeDisplay(std.NativeRecord55* allocator, Selsavio.GkTypes.CIdTradeDisplay* _Ptr, Selsavio.GkTypes.CIdTradeDisplay* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdTradeDisplay* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdTradeDisplay* second = (Selsavio.GkTypes.CIdTradeDisplay*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			// Cleanup after a failed copy uses the place captured before the try block, so it
			// still sees the original destination address.
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Replaces the contents of an existing CIdTradeDisplay with those of _Val. If _Ptr is null,
	/// the method returns at once and _Val is never read.
	/// </summary>
	internal unsafe static void CopyAssignTradeDisplay(std.NativeRecord55* allocator, Selsavio.GkTypes.CIdTradeDisplay* _Ptr, Selsavio.GkTypes.CIdTradeDisplay* _Val)
	{
		Selsavio.GkTypes.CIdTradeDisplay* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdTradeDisplay* second = (Selsavio.GkTypes.CIdTradeDisplay*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdGkDocument using NativeRecord56 as the record type. For example, a
	/// source holding 100 at offset 0 and 7 at offset 4 leaves exactly those two values at the
	/// destination.
	/// </summary>
	internal unsafe static void CopyConstructGkDocument(std.NativeRecord56* allocator, Selsavio.GkTypes.CIdGkDocument* _Ptr, Selsavio.GkTypes.CIdGkDocument* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGkDocument* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkDocument* second = (Selsavio.GkTypes.CIdGkDocument*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdGkDocument from _Val. Because the first write lands before the second read, a
	/// destination that overlaps the source shifted by four bytes gets the first value in both
	/// slots.
	/// </summary>
	internal unsafe static void CopyAssignGkDocument(std.NativeRecord56* allocator, Selsavio.GkTypes.CIdGkDocument* _Ptr, Selsavio.GkTypes.CIdGkDocument* _Val)
	{
		Selsavio.GkTypes.CIdGkDocument* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkDocument* second = (Selsavio.GkTypes.CIdGkDocument*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Builds a CIdBankCardTerminal at _Ptr from the two ints of _Val, with NativeRecord57 as the
	/// record type. A null destination returns with no effect and no cleanup.
	/// </summary>
	internal unsafe static void CopyConstructBankCardTerminal(std.NativeRecord57* allocator, Selsavio.GkTypes.CIdBankCardTerminal* _Ptr, Selsavio.GkTypes.CIdBankCardTerminal* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdBankCardTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBankCardTerminal* second = (Selsavio.GkTypes.CIdBankCardTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns both 32-bit halves of a CIdBankCardTerminal. Even when destination and source
	/// already hold the same values, the writes still happen; there is no early comparison.
	/// </summary>
	internal unsafe static void CopyAssignBankCardTerminal(std.NativeRecord57* allocator, Selsavio.GkTypes.CIdBankCardTerminal* _Ptr, Selsavio.GkTypes.CIdBankCardTerminal* _Val)
	{
		Selsavio.GkTypes.CIdBankCardTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBankCardTerminal* second = (Selsavio.GkTypes.CIdBankCardTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdGkTerminal, paired with CopyAssignGkTerminal through the NativeRecord58
	/// type. A source of 2 and 6 gives a destination of 2 and 6.
	/// </summary>
	internal unsafe static void CopyConstructGkTerminal(std.NativeRecord58* allocator, Selsavio.GkTypes.CIdGkTerminal* _Ptr, Selsavio.GkTypes.CIdGkTerminal* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGkTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkTerminal* second = (Selsavio.GkTypes.CIdGkTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			// place and target are both taken from _Ptr before the try block, so neither can
			// change before cleanup uses them.
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites an existing CIdGkTerminal field by field, offset 0 before offset 4, and calls
	/// delete only if one of those steps throws.
	/// </summary>
	internal unsafe static void CopyAssignGkTerminal(std.NativeRecord58* allocator, Selsavio.GkTypes.CIdGkTerminal* _Ptr, Selsavio.GkTypes.CIdGkTerminal* _Val)
	{
		Selsavio.GkTypes.CIdGkTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkTerminal* second = (Selsavio.GkTypes.CIdGkTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Constructs a CIdUnitController at _Ptr by copying _Val's first and second ints. The
	/// NativeRecord59 pointer appears in both the construct and the assign signature for this type.
	/// </summary>
	internal unsafe static void CopyConstructUnitController(std.NativeRecord59* allocator, Selsavio.GkTypes.CIdUnitController* _Ptr, Selsavio.GkTypes.CIdUnitController* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdUnitController* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdUnitController* second = (Selsavio.GkTypes.CIdUnitController*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdUnitController. If _Val is null while _Ptr is not, the first read throws before
	/// anything is written, and cleanup then runs on the unchanged destination.
	/// </summary>
	internal unsafe static void CopyAssignUnitController(std.NativeRecord59* allocator, Selsavio.GkTypes.CIdUnitController* _Ptr, Selsavio.GkTypes.CIdUnitController* _Val)
	{
		Selsavio.GkTypes.CIdUnitController* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdUnitController* second = (Selsavio.GkTypes.CIdUnitController*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdBarcodeCollector with NativeRecord60 as the record type. The eight
	/// copied bytes are moved as two ints, so a source of 11 and 12 arrives as 11 and 12.
	/// </summary>
	internal unsafe static void CopyConstructBarcodeCollector(std.NativeRecord60* allocator, Selsavio.GkTypes.CIdBarcodeCollector* _Ptr, Selsavio.GkTypes.CIdBarcodeCollector* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdBarcodeCollector* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBarcodeCollector* second = (Selsavio.GkTypes.CIdBarcodeCollector*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns one CIdBarcodeCollector over another. The flag is raised only after the offset-4
	/// write, so a throw between the two writes leaves the first field already overwritten when
	/// delete is called.
	/// </summary>
	internal unsafe static void CopyAssignBarcodeCollector(std.NativeRecord60* allocator, Selsavio.GkTypes.CIdBarcodeCollector* _Ptr, Selsavio.GkTypes.CIdBarcodeCollector* _Val)
	{
		Selsavio.GkTypes.CIdBarcodeCollector* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBarcodeCollector* second = (Selsavio.GkTypes.CIdBarcodeCollector*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Builds a CIdBillAcceptor at _Ptr from _Val, paired with CopyAssignBillAcceptor through
	/// NativeRecord61. A null _Ptr skips both the copy and the cleanup.
	/// </summary>
	internal unsafe static void CopyConstructBillAcceptor(std.NativeRecord61* allocator, Selsavio.GkTypes.CIdBillAcceptor* _Ptr, Selsavio.GkTypes.CIdBillAcceptor* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdBillAcceptor* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBillAcceptor* second = (Selsavio.GkTypes.CIdBillAcceptor*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Replaces an existing CIdBillAcceptor's two ints with _Val's. With a destination of 9 and 9
	/// and a source of 0 and 1, the result is 0 and 1.
	/// </summary>
	internal unsafe static void CopyAssignBillAcceptor(std.NativeRecord61* allocator, Selsavio.GkTypes.CIdBillAcceptor* _Ptr, Selsavio.GkTypes.CIdBillAcceptor* _Val)
	{
		Selsavio.GkTypes.CIdBillAcceptor* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdBillAcceptor* second = (Selsavio.GkTypes.CIdBillAcceptor*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdMisc, with NativeRecord62 as the record type. It uses the same two-step
	/// copy through byte-offset arithmetic as the other construct methods here.
	/// </summary>
	internal unsafe static void CopyConstructMisc(std.NativeRecord62* allocator, Selsavio.GkTypes.CIdMisc* _Ptr, Selsavio.GkTypes.CIdMisc* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdMisc* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdMisc* second = (Selsavio.GkTypes.CIdMisc*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdMisc from _Val. If _Ptr and _Val are the same address, the values are written
	/// back unchanged.
	/// </summary>
	internal unsafe static void CopyAssignMisc(std.NativeRecord62* allocator, Selsavio.GkTypes.CIdMisc* _Ptr, Selsavio.GkTypes.CIdMisc* _Val)
	{
		Selsavio.GkTypes.CIdMisc* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdMisc* second = (Selsavio.GkTypes.CIdMisc*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Constructs a CIdReport at _Ptr from _Val's two 32-bit fields, paired with CopyAssignReport
	/// through NativeRecord63.
	/// </summary>
	internal unsafe static void CopyConstructReport(std.NativeRecord63* allocator, Selsavio.GkTypes.CIdReport* _Ptr, Selsavio.GkTypes.CIdReport* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdReport* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdReport* second = (Selsavio.GkTypes.CIdReport*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites an existing CIdReport. A source of 1000 and 2000 leaves the destination holding
	/// 1000 and 2000, and nothing past offset 8 changes.
	/// </summary>
	internal unsafe static void CopyAssignReport(std.NativeRecord63* allocator, Selsavio.GkTypes.CIdReport* _Ptr, Selsavio.GkTypes.CIdReport* _Val)
	{
		Selsavio.GkTypes.CIdReport* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdReport* second = (Selsavio.GkTypes.CIdReport*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Assigns a CIdReportForm from _Val. It takes a ReportFormAllocator pointer where the other
	/// assign methods here take a numbered NativeRecord type, but it copies the same two ints at
	/// offsets 0 and 4.
	/// </summary>
	internal unsafe static void CopyAssignReportForm(std.ReportFormAllocator* allocator, Selsavio.GkTypes.CIdReportForm* _Ptr, Selsavio.GkTypes.CIdReportForm* _Val)
	{
		Selsavio.GkTypes.CIdReportForm* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdReportForm* second = (Selsavio.GkTypes.CIdReportForm*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			// As in the other assign methods, _Ptr serves as both arguments to delete, and only
			// when the copy threw.
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdLocalCard using NativeRecord64. A null destination is accepted and
	/// yields no writes.
	/// </summary>
	internal unsafe static void CopyConstructLocalCard(std.NativeRecord64* allocator, Selsavio.GkTypes.CIdLocalCard* _Ptr, Selsavio.GkTypes.CIdLocalCard* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdLocalCard* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdLocalCard* second = (Selsavio.GkTypes.CIdLocalCard*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdLocalCard field by field. The values are copied verbatim, so a negative source
	/// such as -5 and -6 arrives unchanged.
	/// </summary>
	internal unsafe static void CopyAssignLocalCard(std.NativeRecord64* allocator, Selsavio.GkTypes.CIdLocalCard* _Ptr, Selsavio.GkTypes.CIdLocalCard* _Val)
	{
		Selsavio.GkTypes.CIdLocalCard* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdLocalCard* second = (Selsavio.GkTypes.CIdLocalCard*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Builds a CIdLocalCardGroup at _Ptr from _Val. NativeRecord65 links it with
	/// CopyAssignLocalCardGroup, which has the same body apart from the place local.
	/// </summary>
	internal unsafe static void CopyConstructLocalCardGroup(std.NativeRecord65* allocator, Selsavio.GkTypes.CIdLocalCardGroup* _Ptr, Selsavio.GkTypes.CIdLocalCardGroup* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdLocalCardGroup* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdLocalCardGroup* second = (Selsavio.GkTypes.CIdLocalCardGroup*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites an existing CIdLocalCardGroup with _Val's offset-0 and offset-4 ints, in that
	/// order.
	/// </summary>
	internal unsafe static void CopyAssignLocalCardGroup(std.NativeRecord65* allocator, Selsavio.GkTypes.CIdLocalCardGroup* _Ptr, Selsavio.GkTypes.CIdLocalCardGroup* _Val)
	{
		Selsavio.GkTypes.CIdLocalCardGroup* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdLocalCardGroup* second = (Selsavio.GkTypes.CIdLocalCardGroup*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdPinPad with NativeRecord66 as the record type. A source of 3 and 4
	/// gives a destination of 3 and 4.
	/// </summary>
	internal unsafe static void CopyConstructPinPad(std.NativeRecord66* allocator, Selsavio.GkTypes.CIdPinPad* _Ptr, Selsavio.GkTypes.CIdPinPad* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdPinPad* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdPinPad* second = (Selsavio.GkTypes.CIdPinPad*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdPinPad. When _Ptr is null the flag is set and the method returns, so _Val may
	/// also be null in that case.
	/// </summary>
	internal unsafe static void CopyAssignPinPad(std.NativeRecord66* allocator, Selsavio.GkTypes.CIdPinPad* _Ptr, Selsavio.GkTypes.CIdPinPad* _Val)
	{
		Selsavio.GkTypes.CIdPinPad* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdPinPad* second = (Selsavio.GkTypes.CIdPinPad*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Constructs a CIdTsTerminal in place from _Val, paired through NativeRecord67 with its assign
	/// method.
	/// </summary>
	internal unsafe static void CopyConstructTsTerminal(std.NativeRecord67* allocator, Selsavio.GkTypes.CIdTsTerminal* _Ptr, Selsavio.GkTypes.CIdTsTerminal* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdTsTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdTsTerminal* second = (Selsavio.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Replaces a CIdTsTerminal's two ints with those of _Val. If an exception escapes, cleanup
	/// runs before the exception continues to the caller.
	/// </summary>
	internal unsafe static void CopyAssignTsTerminal(std.NativeRecord67* allocator, Selsavio.GkTypes.CIdTsTerminal* _Ptr, Selsavio.GkTypes.CIdTsTerminal* _Val)
	{
		Selsavio.GkTypes.CIdTsTerminal* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdTsTerminal* second = (Selsavio.GkTypes.CIdTsTerminal*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdGoodsCountry using NativeRecord68. It writes eight bytes at _Ptr and
	/// reads eight bytes at _Val.
	/// </summary>
	internal unsafe static void CopyConstructGoodsCountry(std.NativeRecord68* allocator, Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGoodsCountry* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsCountry* second = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdGoodsCountry from _Val. A destination of 50 and 60 copied from 70 and 80 ends
	/// as 70 and 80.
	/// </summary>
	internal unsafe static void CopyAssignGoodsCountry(std.NativeRecord68* allocator, Selsavio.GkTypes.CIdGoodsCountry* _Ptr, Selsavio.GkTypes.CIdGoodsCountry* _Val)
	{
		Selsavio.GkTypes.CIdGoodsCountry* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsCountry* second = (Selsavio.GkTypes.CIdGoodsCountry*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Builds a CIdGoodsUnit at _Ptr from _Val's two fields, with NativeRecord69 shared with
	/// CopyAssignGoodsUnit.
	/// </summary>
	internal unsafe static void CopyConstructGoodsUnit(std.NativeRecord69* allocator, Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGoodsUnit* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsUnit* second = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Overwrites an existing CIdGoodsUnit, offset 0 first, and returns without effect for a null
	/// destination.
	/// </summary>
	internal unsafe static void CopyAssignGoodsUnit(std.NativeRecord69* allocator, Selsavio.GkTypes.CIdGoodsUnit* _Ptr, Selsavio.GkTypes.CIdGoodsUnit* _Val)
	{
		Selsavio.GkTypes.CIdGoodsUnit* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsUnit* second = (Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdGoodsNode with NativeRecord70 as the record type. A source of 8 and 15
	/// yields 8 and 15.
	/// </summary>
	internal unsafe static void CopyConstructGoodsNode(std.NativeRecord70* allocator, Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGoodsNode* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsNode* second = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdGoodsNode. Cleanup gets _Ptr, not a separately saved address, as its second
	/// argument.
	/// </summary>
	internal unsafe static void CopyAssignGoodsNode(std.NativeRecord70* allocator, Selsavio.GkTypes.CIdGoodsNode* _Ptr, Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		Selsavio.GkTypes.CIdGoodsNode* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGoodsNode* second = (Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// Copy-constructs a CIdGkArchive. The record pointer here is of type CppValueCopy18 rather
	/// than a NativeRecord type, and the copy is the same pair of four-byte writes.
	/// </summary>
	internal unsafe static void CopyConstructGkArchive(std.CppValueCopy18* allocator, Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		void* place = _Ptr;
		Selsavio.GkTypes.CIdGkArchive* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkArchive* second = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, place);
		}
	}

	/// <summary>
	/// Assigns a CIdGkArchive from _Val, sharing CppValueCopy18 with CopyConstructGkArchive. Values
	/// of 21 and 22 arrive as 21 and 22.
	/// </summary>
	internal unsafe static void CopyAssignGkArchive(std.CppValueCopy18* allocator, Selsavio.GkTypes.CIdGkArchive* _Ptr, Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		Selsavio.GkTypes.CIdGkArchive* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}

			*(int*)_Ptr = *(int*)_Val;
			Selsavio.GkTypes.CIdGkArchive* second = (Selsavio.GkTypes.CIdGkArchive*)((byte*)_Val + 4);
			*(int*)((byte*)_Ptr + 4) = *(int*)second;
			constructed = true;
		}
		finally
		{
			if (!constructed)
				delete(target, _Ptr);
		}
	}

	/// <summary>
	/// The bool result is marshaled as a single byte, so native callers see 1 for true and 0 for
	/// false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNonZeroHandle(Selsavio.GkTypes.ZeroCheckedHandle* handle)
	{
		// Only the first four bytes of the handle record are examined. A value of 0 gives false,
		// and 1 or -1 give true.
		return *(int*)handle != 0;
	}

	/// <summary>
	/// Same one-byte bool marshaling as IsNonZeroHandle, but the test compares against -1 instead
	/// of 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotNegativeOneHandle(Selsavio.GkTypes.OpaqueRecordF* handle)
	{
		// -1, the int with all 32 bits set, is the only value that returns false. Here 0 returns
		// true, the opposite of IsNonZeroHandle.
		return *(int*)handle != -1;
	}

	/// <summary>
	/// Applies the same -1 comparison to an OpaqueRecordD, again reading only its leading int.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNotNegativeOneCounter(Selsavio.GkTypes.OpaqueRecordD* counter)
	{
		// For example, a counter of 0 or 5 returns true, and only -1 returns false.
		return *(int*)counter != -1;
	}

	/// <summary>
	/// Fills target's first slot with Buff's address cast to int, then copies source's ints at
	/// offsets 4 and 8. Source's own offset-0 value is never read, so the new buffer pointer always
	/// replaces it. If target and source are the same record, the offset 4 and 8 copies leave those
	/// values unchanged.
	/// </summary>
	internal unsafe static RenreTixLib.Misc.ReserveBuffer* InitFromStorageBlock(RenreTixLib.Misc.ReserveBuffer* target, std.BufferBlock* Buff, RenreTixLib.Misc.ReserveBuffer* source)
	{
		*(int*)target = (int)Buff;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		*(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
		// Returning target lets a caller use the initialized record directly in the same
		// expression.
		return target;
	}
}
