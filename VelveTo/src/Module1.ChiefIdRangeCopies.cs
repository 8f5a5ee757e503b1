#pragma warning disable 1591

internal partial class Module1
{
	/// <summary>
	/// Copies a two-word record. When _Pdest is not null, the 32-bit word at offset 0 and the one
	/// at offset 4 are read from _Src and written to the same offsets in _Pdest, so a source
	/// holding 7 and 12 leaves the destination holding 7 and 12. A null _Pdest skips the copy and
	/// the method returns normally. _Src is dereferenced without a null check, so it must point at
	/// eight readable bytes whenever _Pdest is not null.
	/// </summary>
	internal static unsafe void CopyGoodsUnitPair(global::std.NativeRecord69* _Alval, global::Selsavio.GkTypes.CIdGoodsUnit* _Pdest, global::Selsavio.GkTypes.CIdGoodsUnit* _Src)
	{
		global::Selsavio.GkTypes.CIdGoodsUnit* sourceTail;
		// Holds the destination pointer as it was on entry, so the cleanup path in the finally
		// block can pass it to Module1.delete.
		global::Selsavio.GkTypes.CIdGoodsUnit* destinationCopy = _Pdest;
		// Stays false until the whole try body has run; the finally block reads it to tell an
		// exception raised mid-copy from a normal exit.
		bool constructed = false;
		try
		{
			// A null destination means there is nothing to construct rather than an error, and
			// constructed is still set below.
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				// The second word is found by adding 4 bytes to the source address; casting back
				// to the record pointer type does not move it further.
				sourceTail = (global::Selsavio.GkTypes.CIdGoodsUnit*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			// Reached only when neither word copy threw, so on success the finally block leaves
			// the destination alone.
			constructed = true;
		}
		finally
		{
			// True only when an exception left the try body early; with no catch clause, that
			// exception keeps propagating after delete returns.
			if (!constructed)
			{
				// Both arguments are the same destination address captured before the copy began.
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	/// <summary>
	/// Returns its argument unchanged without reading memory, so a null pointer comes back as null.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGoodsNode* AsGoodsNodePointer(global::Selsavio.GkTypes.CIdGoodsNode* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Performs the same two-word copy as CopyGoodsUnitPair on CIdGoodsNode pointers. Offsets 0 and
	/// 4 of _Src go to the same offsets of _Pdest when _Pdest is not null, and the destination is
	/// passed to Module1.delete only if the copy threw.
	/// </summary>
	internal static unsafe void CopyGoodsNodePair(global::std.NativeRecord70* _Alval, global::Selsavio.GkTypes.CIdGoodsNode* _Pdest, global::Selsavio.GkTypes.CIdGoodsNode* _Src)
	{
		global::Selsavio.GkTypes.CIdGoodsNode* sourceTail;
		// Captured before the copy so the cleanup path still has the destination address.
		global::Selsavio.GkTypes.CIdGoodsNode* destinationCopy = _Pdest;
		// Set to true only after the try body completes, which is what keeps the finally block
		// from deleting a fully copied destination.
		bool constructed = false;
		try
		{
			// No copy is made into a null destination, and no exception is raised for it.
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				// Offset 4 holds the second of the two copied words; the pointer type is kept but
				// the address is advanced by raw bytes.
				sourceTail = (global::Selsavio.GkTypes.CIdGoodsNode*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			// Marks the copy as finished, so the cleanup below is skipped.
			constructed = true;
		}
		finally
		{
			// Only an exception thrown by one of the two word copies leaves this flag false.
			if (!constructed)
			{
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	/// <summary>
	/// Identity helper: the pointer passes through untouched, null included.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGkArchive* AsGkArchivePointer(global::Selsavio.GkTypes.CIdGkArchive* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Performs the same guarded two-word copy for CIdGkArchive records. With _Pdest non-null,
	/// words at offsets 0 and 4 are copied from _Src; with _Pdest null, nothing is written.
	/// Module1.delete runs on the destination only if the copy throws.
	/// </summary>
	internal static unsafe void CopyGkArchivePair(global::std.CppValueCopy18* _Alval, global::Selsavio.GkTypes.CIdGkArchive* _Pdest, global::Selsavio.GkTypes.CIdGkArchive* _Src)
	{
		global::Selsavio.GkTypes.CIdGkArchive* sourceTail;
		// Kept so the finally block can still name the destination after an exception.
		global::Selsavio.GkTypes.CIdGkArchive* destinationCopy = _Pdest;
		// The finally block relies on this staying false if either write throws.
		bool constructed = false;
		try
		{
			// Null destination: the copy is skipped and the method still completes normally.
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				// Four bytes past the start of the source is the second word copied below.
				sourceTail = (global::Selsavio.GkTypes.CIdGkArchive*)((byte*)_Src + 4);
				*(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
			}
			// Set only once both words have been written.
			constructed = true;
		}
		finally
		{
			// Runs cleanup only on the exceptional path; the exception is not swallowed.
			if (!constructed)
			{
				global::Module1.delete(destinationCopy, _Pdest);
			}
		}
	}
	/// <summary>
	/// Forwards the three pointers unchanged to the four-argument CopySalesManagerRange and returns
	/// its result as is. No check is made here on null pointers or on the order of _First and
	/// _Last; whatever the overload does with them is what the caller gets.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdSalesManager* CopySalesManagers(global::Selsavio.GkTypes.CIdSalesManager* _First, global::Selsavio.GkTypes.CIdSalesManager* _Last, global::Selsavio.GkTypes.CIdSalesManager* _Dest)
	{
		// A default-valued tag is created only to fill the fourth argument of the call below.
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopySalesManagerRange(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Wrapper over CopyAccessManagerRange: same three pointers plus a default tag, and the
	/// returned pointer comes straight from that call.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdAccessManager* CopyAccessManagers(global::Selsavio.GkTypes.CIdAccessManager* _First, global::Selsavio.GkTypes.CIdAccessManager* _Last, global::Selsavio.GkTypes.CIdAccessManager* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyAccessManagerRange(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Adds a default _Nonscalar_ptr_iterator_tag and delegates to CopyUserActualRange, returning
	/// its pointer unchanged.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdUserActual* CopyUserActuals(global::Selsavio.GkTypes.CIdUserActual* _First, global::Selsavio.GkTypes.CIdUserActual* _Last, global::Selsavio.GkTypes.CIdUserActual* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyUserActualRange(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Despite the Copy prefix, this delegates to MoveShiftEntries; the arguments are the same
	/// three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdShift* CopyShifts(global::Selsavio.GkTypes.CIdShift* _First, global::Selsavio.GkTypes.CIdShift* _Last, global::Selsavio.GkTypes.CIdShift* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveShiftEntries(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveUserTokens with the caller's pointers and a default tag; the result is not
	/// examined here.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdUserToken* CopyUserTokens(global::Selsavio.GkTypes.CIdUserToken* _First, global::Selsavio.GkTypes.CIdUserToken* _Last, global::Selsavio.GkTypes.CIdUserToken* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveUserTokens(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Passes _First, _Last and _Dest through to MovePurchases without adjustment and returns what
	/// it returns.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPurchase* CopyPurchases(global::Selsavio.GkTypes.CIdPurchase* _First, global::Selsavio.GkTypes.CIdPurchase* _Last, global::Selsavio.GkTypes.CIdPurchase* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePurchases(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Thin forwarder to MoveCheques that supplies the fourth, tag argument.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdCheque* CopyCheques(global::Selsavio.GkTypes.CIdCheque* _First, global::Selsavio.GkTypes.CIdCheque* _Last, global::Selsavio.GkTypes.CIdCheque* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveCheques(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Thin forwarder to MoveBaskets; all range handling, including an empty range, is left to that
	/// overload.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdBasket* CopyBaskets(global::Selsavio.GkTypes.CIdBasket* _First, global::Selsavio.GkTypes.CIdBasket* _Last, global::Selsavio.GkTypes.CIdBasket* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveBaskets(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveFuelKinds with a default tag and returns its pointer.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFuelKind* CopyFuelKinds(global::Selsavio.GkTypes.CIdFuelKind* _First, global::Selsavio.GkTypes.CIdFuelKind* _Last, global::Selsavio.GkTypes.CIdFuelKind* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelKinds(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveGoods with a default tag and returns its pointer.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGoods* CopyGoods(global::Selsavio.GkTypes.CIdGoods* _First, global::Selsavio.GkTypes.CIdGoods* _Last, global::Selsavio.GkTypes.CIdGoods* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveGoods(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveFuelPumps; nothing is read or written through the pointers in this method
	/// itself.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFuelPump* CopyFuelPumps(global::Selsavio.GkTypes.CIdFuelPump* _First, global::Selsavio.GkTypes.CIdFuelPump* _Last, global::Selsavio.GkTypes.CIdFuelPump* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelPumps(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveFuelNozzles with the three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFuelNozzle* CopyFuelNozzles(global::Selsavio.GkTypes.CIdFuelNozzle* _First, global::Selsavio.GkTypes.CIdFuelNozzle* _Last, global::Selsavio.GkTypes.CIdFuelNozzle* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelNozzles(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MovePayModes with the three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPayMode* CopyPayModes(global::Selsavio.GkTypes.CIdPayMode* _First, global::Selsavio.GkTypes.CIdPayMode* _Last, global::Selsavio.GkTypes.CIdPayMode* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePayModes(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MovePayModeTokens; the returned pointer is passed back unchanged.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPayModeToken* CopyPayModeTokens(global::Selsavio.GkTypes.CIdPayModeToken* _First, global::Selsavio.GkTypes.CIdPayModeToken* _Last, global::Selsavio.GkTypes.CIdPayModeToken* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePayModeTokens(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveActivePayments; the returned pointer is passed back unchanged.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdActivePayment* CopyActivePayments(global::Selsavio.GkTypes.CIdActivePayment* _First, global::Selsavio.GkTypes.CIdActivePayment* _Last, global::Selsavio.GkTypes.CIdActivePayment* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveActivePayments(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MovePaymentSources with a default tag added as the last argument.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPaymentSource* CopyPaymentSources(global::Selsavio.GkTypes.CIdPaymentSource* _First, global::Selsavio.GkTypes.CIdPaymentSource* _Last, global::Selsavio.GkTypes.CIdPaymentSource* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MovePaymentSources(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveFuelTanks with a default tag added as the last argument.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFuelTank* CopyFuelTanks(global::Selsavio.GkTypes.CIdFuelTank* _First, global::Selsavio.GkTypes.CIdFuelTank* _Last, global::Selsavio.GkTypes.CIdFuelTank* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelTanks(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveFuelLevelMeters, passing the caller's pointers as given.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeters(global::Selsavio.GkTypes.CIdFuelLevelMeter* _First, global::Selsavio.GkTypes.CIdFuelLevelMeter* _Last, global::Selsavio.GkTypes.CIdFuelLevelMeter* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveFuelLevelMeters(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveLmChannels, passing the caller's pointers as given.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdLmChannel* CopyLmChannels(global::Selsavio.GkTypes.CIdLmChannel* _First, global::Selsavio.GkTypes.CIdLmChannel* _Last, global::Selsavio.GkTypes.CIdLmChannel* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveLmChannels(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to MoveDepartments and returns its pointer.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdDepartment* CopyDepartments(global::Selsavio.GkTypes.CIdDepartment* _First, global::Selsavio.GkTypes.CIdDepartment* _Last, global::Selsavio.GkTypes.CIdDepartment* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.MoveDepartments(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyDepartmentRecords, the first of the wrappers here whose target name uses
	/// Copy...Records.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentObjs(global::Selsavio.GkTypes.CIdDepartmentObj* _First, global::Selsavio.GkTypes.CIdDepartmentObj* _Last, global::Selsavio.GkTypes.CIdDepartmentObj* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyDepartmentRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyWorkPlaceRecords with a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdWorkPlace* CopyWorkPlaces(global::Selsavio.GkTypes.CIdWorkPlace* _First, global::Selsavio.GkTypes.CIdWorkPlace* _Last, global::Selsavio.GkTypes.CIdWorkPlace* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyWorkPlaceRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyFiscalRegisterRecords with a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdFiscalReg* CopyFiscalRegs(global::Selsavio.GkTypes.CIdFiscalReg* _First, global::Selsavio.GkTypes.CIdFiscalReg* _Last, global::Selsavio.GkTypes.CIdFiscalReg* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyFiscalRegisterRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyScannerRecords; no work is done on the pointers here.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdScanner* CopyScanners(global::Selsavio.GkTypes.CIdScanner* _First, global::Selsavio.GkTypes.CIdScanner* _Last, global::Selsavio.GkTypes.CIdScanner* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyScannerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyPumpChannelRecords; no work is done on the pointers here.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPumpChannel* CopyPumpChannels(global::Selsavio.GkTypes.CIdPumpChannel* _First, global::Selsavio.GkTypes.CIdPumpChannel* _Last, global::Selsavio.GkTypes.CIdPumpChannel* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyPumpChannelRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyDiscountRecords and returns its pointer unchanged.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdDiscount* CopyDiscounts(global::Selsavio.GkTypes.CIdDiscount* _First, global::Selsavio.GkTypes.CIdDiscount* _Last, global::Selsavio.GkTypes.CIdDiscount* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyDiscountRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyComputerRecords and returns its pointer unchanged.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdComputer* CopyComputers(global::Selsavio.GkTypes.CIdComputer* _First, global::Selsavio.GkTypes.CIdComputer* _Last, global::Selsavio.GkTypes.CIdComputer* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyComputerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyAccessRoleRecords with the same three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdAccessRole* CopyAccessRoles(global::Selsavio.GkTypes.CIdAccessRole* _First, global::Selsavio.GkTypes.CIdAccessRole* _Last, global::Selsavio.GkTypes.CIdAccessRole* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyAccessRoleRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyTradeDisplayRecords with the same three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdTradeDisplay* CopyTradeDisplays(global::Selsavio.GkTypes.CIdTradeDisplay* _First, global::Selsavio.GkTypes.CIdTradeDisplay* _Last, global::Selsavio.GkTypes.CIdTradeDisplay* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyTradeDisplayRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyGkDocumentRecords; its result is this method's result.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGkDocument* CopyGkDocuments(global::Selsavio.GkTypes.CIdGkDocument* _First, global::Selsavio.GkTypes.CIdGkDocument* _Last, global::Selsavio.GkTypes.CIdGkDocument* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyGkDocumentRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyBankCardTerminalRecords; its result is this method's result.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdBankCardTerminal* CopyBankCardTerminals(global::Selsavio.GkTypes.CIdBankCardTerminal* _First, global::Selsavio.GkTypes.CIdBankCardTerminal* _Last, global::Selsavio.GkTypes.CIdBankCardTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBankCardTerminalRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyGkTerminalRecords with a default-valued tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGkTerminal* CopyGkTerminals(global::Selsavio.GkTypes.CIdGkTerminal* _First, global::Selsavio.GkTypes.CIdGkTerminal* _Last, global::Selsavio.GkTypes.CIdGkTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyGkTerminalRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyUnitControllerRecords with a default-valued tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdUnitController* CopyUnitControllers(global::Selsavio.GkTypes.CIdUnitController* _First, global::Selsavio.GkTypes.CIdUnitController* _Last, global::Selsavio.GkTypes.CIdUnitController* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyUnitControllerRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyBarcodeCollectorRecords, passing every pointer through untouched.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdBarcodeCollector* CopyBarcodeCollectors(global::Selsavio.GkTypes.CIdBarcodeCollector* _First, global::Selsavio.GkTypes.CIdBarcodeCollector* _Last, global::Selsavio.GkTypes.CIdBarcodeCollector* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBarcodeCollectorRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyBillAcceptorRecords, passing every pointer through untouched.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdBillAcceptor* CopyBillAcceptors(global::Selsavio.GkTypes.CIdBillAcceptor* _First, global::Selsavio.GkTypes.CIdBillAcceptor* _Last, global::Selsavio.GkTypes.CIdBillAcceptor* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyBillAcceptorRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyMiscRecords and returns the pointer it yields.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdMisc* CopyMiscItems(global::Selsavio.GkTypes.CIdMisc* _First, global::Selsavio.GkTypes.CIdMisc* _Last, global::Selsavio.GkTypes.CIdMisc* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyMiscRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyReportRecords and returns the pointer it yields.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdReport* CopyReports(global::Selsavio.GkTypes.CIdReport* _First, global::Selsavio.GkTypes.CIdReport* _Last, global::Selsavio.GkTypes.CIdReport* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyReportRecords(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeReportForm, the first of the wrappers here whose target name starts
	/// with CopyRange.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdReportForm* CopyReportForms(global::Selsavio.GkTypes.CIdReportForm* _First, global::Selsavio.GkTypes.CIdReportForm* _Last, global::Selsavio.GkTypes.CIdReportForm* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeReportForm(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeLocalCard with a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdLocalCard* CopyLocalCards(global::Selsavio.GkTypes.CIdLocalCard* _First, global::Selsavio.GkTypes.CIdLocalCard* _Last, global::Selsavio.GkTypes.CIdLocalCard* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeLocalCard(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeLocalCardGroup with a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdLocalCardGroup* CopyLocalCardGroups(global::Selsavio.GkTypes.CIdLocalCardGroup* _First, global::Selsavio.GkTypes.CIdLocalCardGroup* _Last, global::Selsavio.GkTypes.CIdLocalCardGroup* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeLocalCardGroup(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangePinPad; the pointer it returns is returned here.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdPinPad* CopyPinPads(global::Selsavio.GkTypes.CIdPinPad* _First, global::Selsavio.GkTypes.CIdPinPad* _Last, global::Selsavio.GkTypes.CIdPinPad* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangePinPad(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeTsTerminal; the pointer it returns is returned here.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdTsTerminal* CopyTsTerminals(global::Selsavio.GkTypes.CIdTsTerminal* _First, global::Selsavio.GkTypes.CIdTsTerminal* _Last, global::Selsavio.GkTypes.CIdTsTerminal* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeTsTerminal(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeGoodsCountry with the three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGoodsCountry* CopyGoodsCountries(global::Selsavio.GkTypes.CIdGoodsCountry* _First, global::Selsavio.GkTypes.CIdGoodsCountry* _Last, global::Selsavio.GkTypes.CIdGoodsCountry* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsCountry(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeGoodsUnit; the per-element pair copy for this type is
	/// CopyGoodsUnitPair above, though this wrapper does not call it directly.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGoodsUnit* CopyGoodsUnits(global::Selsavio.GkTypes.CIdGoodsUnit* _First, global::Selsavio.GkTypes.CIdGoodsUnit* _Last, global::Selsavio.GkTypes.CIdGoodsUnit* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsUnit(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeGoodsNode with the three pointers and a default tag.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGoodsNode* CopyGoodsNodes(global::Selsavio.GkTypes.CIdGoodsNode* _First, global::Selsavio.GkTypes.CIdGoodsNode* _Last, global::Selsavio.GkTypes.CIdGoodsNode* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGoodsNode(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Delegates to CopyRangeGkArchive and returns its pointer; this is the last of the range
	/// wrappers.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.CIdGkArchive* CopyGkArchives(global::Selsavio.GkTypes.CIdGkArchive* _First, global::Selsavio.GkTypes.CIdGkArchive* _Last, global::Selsavio.GkTypes.CIdGkArchive* _Dest)
	{
		global::std._Nonscalar_ptr_iterator_tag _Unchecked_type = default(global::std._Nonscalar_ptr_iterator_tag);
		return global::Module1.CopyRangeGkArchive(_First, _Last, _Dest, _Unchecked_type);
	}
	/// <summary>
	/// Returns true only when the flag word at offset 4 has bit 0 set and at least one of bits 1
	/// through 13 set; the mask 16382 covers exactly those thirteen bits. Flags 3 give true. Flags
	/// 1 give false because 1 &amp; 16382 is 0. Flags 16385 also give false, since its high bit is
	/// bit 14, outside the mask. The U1 attribute marshals the bool as a single byte across an
	/// interop boundary.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPresenceAbsent(global::Selsavio.GkTypes.IdPairH* a)
	{
		bool unset;
		// The flag word is the second 32-bit int of the record, four bytes past a; the first word
		// plays no part in the test.
		int flags = *((int*)a + 1);
		// Both halves must hold: bit 0 alone, or bits 1 to 13 without bit 0, count as unset.
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverting unset makes this the exact complement of the ...Live helpers applied to the
		// same flag word.
		return !unset;
	}
	/// <summary>
	/// Uses the same bit test as IsPresenceAbsent but returns unset directly, so it is true
	/// whenever bit 0 is clear or bits 1 through 13 are all zero. Flags 1 and flags 6 both yield
	/// true; flags 3 yield false.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCellLive(global::Selsavio.GkTypes.IdPairG* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Returned without inversion, unlike the ...Empty helpers.
		return unset;
	}
	/// <summary>
	/// Clears bit 0 of the flag word with mask -2 (every bit but bit 0) and leaves the rest, so
	/// flags 7 become 6. The same pointer is returned for chaining. Afterwards IsCellLive reports
	/// true whatever bits 1 through 13 hold.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.IdPairG* ClearCellFlag(global::Selsavio.GkTypes.IdPairG* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Reads the first four bytes of the record as an unsigned value; the flag word at offset 4 is
	/// not involved.
	/// </summary>
	internal static unsafe global::System.UInt32 GetCellRaw(global::Selsavio.GkTypes.IdPairG* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Overwrites only the first 32-bit word with *Val and leaves the flag word and its bit 0 as
	/// they were; Val must point at a readable UInt32.
	/// </summary>
	internal static unsafe void SetCellRaw(global::Selsavio.GkTypes.IdPairG* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Sets bit 0 of the flag word to fState and leaves bits 1 and up alone. The XOR step flips bit
	/// 0 only when it differs from stateBit: flags 6 with true become 7, flags 7 with true stay 7,
	/// and flags 7 with false become 6.
	/// </summary>
	internal static unsafe void SetCellFlag(global::Selsavio.GkTypes.IdPairG* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Same flag word that IsCellLive tests and ClearCellFlag clears.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// Same test as IsPresenceAbsent on a FlaggedSlot: true only when bit 0 and some bit in 1
	/// through 13 are both set in the word at offset 4. With flags 2, bit 0 is clear and the result
	/// is false.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSlotEmpty(global::Selsavio.GkTypes.FlaggedSlot* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted result: true means the combined condition held.
		return !unset;
	}
	/// <summary>
	/// True unless the flag word has bit 0 set together with some bit from 1 through 13. Flags 0
	/// give true, and flags 5 give false because bit 2 is inside the 16382 mask.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsRecordLive(global::Selsavio.GkTypes.FlaggedRecord* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Non-inverted: this is the complement of the ...Empty tests.
		return unset;
	}
	/// <summary>
	/// Drops bit 0 and keeps every other flag bit, so flags 3 become 2. Once cleared, IsRecordLive
	/// returns true until bit 0 is set again.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.FlaggedRecord* ClearRecordFlag(global::Selsavio.GkTypes.FlaggedRecord* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Returns the raw first word; nothing here reads or depends on the flag word.
	/// </summary>
	internal static unsafe global::System.UInt32 GetRecordRaw(global::Selsavio.GkTypes.FlaggedRecord* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Writes *Val over the first word only; bit 0 and the other flags at offset 4 survive.
	/// </summary>
	internal static unsafe void SetRecordRaw(global::Selsavio.GkTypes.FlaggedRecord* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Forces bit 0 of the flag word to match fState with one masked XOR. With flags 10 and fState
	/// true, (10 ^ 1) &amp; 1 is 1, so the word becomes 11 and IsRecordLive turns false.
	/// </summary>
	internal static unsafe void SetRecordFlag(global::Selsavio.GkTypes.FlaggedRecord* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// The second int of the record holds the flags, as in every helper here.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// Flag test for FlaggedEntry: true when bit 0 is set and at least one of bits 1 through 13 is
	/// set. Flags 16383 (all fourteen low bits) give true.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEntryEmpty(global::Selsavio.GkTypes.FlaggedEntry* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted, so true is returned when the condition holds.
		return !unset;
	}
	/// <summary>
	/// FlaggedBlock version of the live test: false only for flag words with bit 0 and some bit in
	/// 1 through 13 set. Flags 32769 give true because bit 15 lies outside the mask.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsBlockLive(global::Selsavio.GkTypes.FlaggedBlock* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Returned as computed; no inversion here.
		return unset;
	}
	/// <summary>
	/// Masks off bit 0 in place and returns a; any bits 1 through 31 are preserved.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.FlaggedBlock* ClearBlockFlag(global::Selsavio.GkTypes.FlaggedBlock* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Reads the 32-bit value at offset 0 as unsigned.
	/// </summary>
	internal static unsafe global::System.UInt32 GetBlockRaw(global::Selsavio.GkTypes.FlaggedBlock* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Copies *Val into offset 0; the flag word is left alone.
	/// </summary>
	internal static unsafe void SetBlockRaw(global::Selsavio.GkTypes.FlaggedBlock* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Sets or clears bit 0 of the FlaggedBlock flag word according to fState; all higher bits are
	/// kept. A call with the bit already matching writes the same value back.
	/// </summary>
	internal static unsafe void SetBlockFlag(global::Selsavio.GkTypes.FlaggedBlock* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Offset 4 flag word, shared with IsBlockLive and ClearBlockFlag.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// FlaggedNode version of the combined test; the result is true only when bit 0 and a bit from
	/// 1 through 13 are both set.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNodeEmpty(global::Selsavio.GkTypes.FlaggedNode* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted return: true when the condition held.
		return !unset;
	}
	/// <summary>
	/// True when the FlaggedHandle flag word lacks bit 0 or has all of bits 1 through 13 clear;
	/// zero flags give true.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsHandleLive(global::Selsavio.GkTypes.FlaggedHandle* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Returned directly, the opposite sense of the ...Empty helpers.
		return unset;
	}
	/// <summary>
	/// Clears only bit 0 via the -2 mask and returns the same pointer, so flags 9 become 8.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.FlaggedHandle* ClearHandleFlag(global::Selsavio.GkTypes.FlaggedHandle* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Raw first word of the handle record, returned as unsigned.
	/// </summary>
	internal static unsafe global::System.UInt32 GetHandleRaw(global::Selsavio.GkTypes.FlaggedHandle* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Stores *Val at offset 0 without touching the flags at offset 4.
	/// </summary>
	internal static unsafe void SetHandleRaw(global::Selsavio.GkTypes.FlaggedHandle* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Makes bit 0 of the handle's flag word equal fState, leaving bits 1 and up as they are; flags
	/// 8 with true become 9.
	/// </summary>
	internal static unsafe void SetHandleFlag(global::Selsavio.GkTypes.FlaggedHandle* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Second int of the record, as for the other flag helpers.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// FlaggedTag version of the combined test: true requires bit 0 set and at least one of bits 1
	/// through 13 set.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsTagEmpty(global::Selsavio.GkTypes.FlaggedTag* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted, matching the other ...Empty helpers.
		return !unset;
	}
	/// <summary>
	/// FlaggedLink live test: true unless bit 0 and some bit from 1 through 13 are both set; flags
	/// 1 give true.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLinkLive(global::Selsavio.GkTypes.FlaggedLink* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Not inverted.
		return unset;
	}
	/// <summary>
	/// Clears bit 0 of the link's flag word and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.FlaggedLink* ClearLinkFlag(global::Selsavio.GkTypes.FlaggedLink* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Returns the first word of the link record unchanged.
	/// </summary>
	internal static unsafe global::System.UInt32 GetLinkRaw(global::Selsavio.GkTypes.FlaggedLink* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Replaces the first word with *Val; flag bits are unaffected.
	/// </summary>
	internal static unsafe void SetLinkRaw(global::Selsavio.GkTypes.FlaggedLink* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Forces bit 0 of the link's flag word to fState; higher bits pass through unchanged.
	/// </summary>
	internal static unsafe void SetLinkFlag(global::Selsavio.GkTypes.FlaggedLink* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Flag word at offset 4.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// FlaggedMark version of the combined test; true only when both halves of the condition hold.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsMarkEmpty(global::Selsavio.GkTypes.FlaggedMark* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted return.
		return !unset;
	}
	/// <summary>
	/// FlaggedCursor live test: true when the flag word fails the bit-0-plus-bits-1-to-13
	/// condition.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCursorLive(global::Selsavio.GkTypes.FlaggedCursor* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Returned without inversion.
		return unset;
	}
	/// <summary>
	/// Turns off bit 0 and returns the cursor pointer; flags 15 become 14.
	/// </summary>
	internal static unsafe global::Selsavio.GkTypes.FlaggedCursor* ClearCursorFlag(global::Selsavio.GkTypes.FlaggedCursor* a)
	{
		*((int*)a + 1) &= -2;
		return a;
	}
	/// <summary>
	/// Returns the raw first word of the cursor record.
	/// </summary>
	internal static unsafe global::System.UInt32 GetCursorRaw(global::Selsavio.GkTypes.FlaggedCursor* a)
	{
		return *(global::System.UInt32*)a;
	}
	/// <summary>
	/// Overwrites the first word only; the cursor's flags stay intact.
	/// </summary>
	internal static unsafe void SetCursorRaw(global::Selsavio.GkTypes.FlaggedCursor* a, global::System.UInt32* Val)
	{
		*(global::System.UInt32*)a = *Val;
	}
	/// <summary>
	/// Sets bit 0 of the cursor's flag word to fState without disturbing other bits; flags 14 with
	/// false stay 14.
	/// </summary>
	internal static unsafe void SetCursorFlag(global::Selsavio.GkTypes.FlaggedCursor* a, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		int stateBit;
		if (!fState)
		{
			stateBit = 0;
		}
		else
		{
			stateBit = 1;
		}
		// Same offset-4 flag word read by IsCursorLive.
		int* flags = (int*)a + 1;
		*flags ^= (*flags ^ stateBit) & 1;
	}
	/// <summary>
	/// FlaggedToken version of the combined test, and the last flag helper: true only when bit 0
	/// and at least one of bits 1 through 13 are set, so flags 3 give true and flags 1 give false.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsTokenEmpty(global::Selsavio.GkTypes.FlaggedToken* a)
	{
		bool unset;
		int flags = *((int*)a + 1);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			unset = false;
		}
		else
		{
			unset = true;
		}
		// Inverted, so the returned value is true exactly when the combined condition held.
		return !unset;
	}
}
#pragma warning restore 1591
