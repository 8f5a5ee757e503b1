internal partial class Module1
{
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool AlwaysTrue3()
	{
		return true;
	}

	internal static int GetTwo()
	{
		return 2;
	}

	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetZeroMeasureKind()
	{
		return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.eUndefined;
	}

	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetLargeMeasureKind()
	{
		return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.eArea;
	}

	/// <summary>
	/// Resets a decimal value to 0.0 and rebuilds its flag word at offset 8 from zero with a fixed
	/// series of mask-and-set steps. Traced from 0: the first step gives 20, OR-ing in 3296 gives
	/// 3316, and the last two ANDs clear bits 18 to 30 and bit 0, so the word ends at 3316. Bit 0
	/// is clear afterwards, which the HasFlag helpers read as unset.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.DecimalValue* ClearDecimalValue(Selsavio.GkTypes.DecimalValue* self)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		return self;
	}

	/// <summary>
	/// Runs the same steps as ClearDecimalValue on a level value, so both types end up with 0.0 and
	/// the flag word 3316 at offset 8.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CLevel* ClearMeasureLevel(Selsavio.GkTypes.CLevel* self)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		return self;
	}

	/// <summary>
	/// Zeros the 32-bit value at offset 0 and the control word at offset 4, then packs the two
	/// measure kinds into that word with the a ^ ((v ^ a) &amp; mask) idiom. That idiom replaces
	/// only the masked bits of a with those of v. The primary kind goes into bits 1 to 13 (mask
	/// 16382) and the secondary into bits 14 to 26 (mask 134201344). Example: primary 5 and
	/// secondary 3 give 10 | 49152 = 49162. Bits outside a field are dropped, so a primary of 8192
	/// shifts to 16384 and masks to 0. Bit 0 stays clear.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDbwRecord* InitMeasureKindPair(Selsavio.GkTypes.GkDbwRecord* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
		return self;
	}

	/// <summary>
	/// Packs the measure kinds exactly as InitMeasureKindPair does, then applies the
	/// ResetMeasureValue steps. The record therefore ends with value 0 and bit 0 clear, and only
	/// the kind fields are set.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDbxRecord* InitMeasureKinds(Selsavio.GkTypes.GkDbxRecord* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	/// <summary>
	/// Returns eLitre from the Id measure-kind enumeration, the enumeration used by the record
	/// initializers here. It is not the Quantity enumeration returned by the two getters above.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetIdMeasureKind()
	{
		return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.eLitre;
	}

	/// <summary>
	/// Copies the 32-bit value from Val into the slot at offset 0 and leaves the word at offset 4
	/// untouched. Unlike SetValueChecked, it neither sets bit 0 nor checks the kind field.
	/// </summary>
	internal static unsafe void AssignRawValue(Selsavio.GkTypes.GkDbwRecord* self, uint* Val)
	{
		*(int*)self = *(int*)Val;
	}

	/// <summary>
	/// Writes fState into bit 0 of the word at offset 4 and leaves bits 1 to 31 unchanged. Example:
	/// the word 49162 with fState true becomes 49163, and with false it stays 49162.
	/// </summary>
	internal static unsafe void SetFlagBit(Selsavio.GkTypes.GkDbwRecord* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
	{
		// The bool becomes 0 or 1 so that the & 1 mask on the next line takes exactly this bit.
		int bit = (fState ? 1 : 0);
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Zeros the value slot and clears bit 0 of the control word. The measure-kind fields in bits 1
	/// to 26 are kept, so the record can be refilled later through SetValueChecked.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDbxRecord* ResetMeasureValue(Selsavio.GkTypes.GkDbxRecord* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	/// <summary>
	/// Stores Val and sets bit 0 only when Val is nonzero and the primary kind field is neither 0
	/// nor 1001. In every other case it stores 0 and clears bit 0, as ResetMeasureValue does. It
	/// returns self in both cases.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.GkDbxRecord* SetValueChecked(Selsavio.GkTypes.GkDbxRecord* self, uint Val)
	{
		// Shifting left 18 places bit 13 at bit 31, and the arithmetic shift right 19 then yields
		// bits 1 to 13 sign-extended, which is the field InitMeasureKindPair fills. Example: a
		// word of 49162 yields 5, so a nonzero Val is stored.
		if (Val != 0 && *(int*)((nint)self + 4) << 18 >> 19 is not (0 or 1001))
		{
			*(int*)self = (int)Val;
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;
			return self;
		}
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		return self;
	}

	/// <summary>
	/// Reinterprets the fuel-tank id as the generic record and routes Val through SetValueChecked,
	/// so the same zero and kind rules apply.
	/// </summary>
	internal static unsafe void SetFuelTankValue(Selsavio.GkTypes.CIdFuelTank* self, uint Val)
	{
		SetValueChecked((Selsavio.GkTypes.GkDbxRecord*)self, Val);
	}

	/// <summary>
	/// Builds the record from zero. The mask step leaves the control word at 2202, which puts 1101
	/// in the primary kind field (2202 &gt;&gt; 1). The next AND clears the secondary field in bits
	/// 14 to 26, and the following two lines zero the value and bit 0.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdFuelTank* InitFuelTank(Selsavio.GkTypes.CIdFuelTank* self, uint Val)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -14181 | 2202;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
		*(int*)self = 0;
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
		// Because the kind field now holds 1101, which is neither 0 nor 1001, any nonzero Val is
		// stored with bit 0 set, and Val 0 leaves the record empty.
		SetValueChecked((Selsavio.GkTypes.GkDbxRecord*)self, Val);
		return self;
	}

	/// <summary>
	/// Copy-assigns a decome document: first the shared holder pointer at offset 0, then the two
	/// key parts at offsets 4 and 16.
	/// </summary>
	internal static unsafe Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* CopyFuelDecomeDocument(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* target, Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* source)
	{
		// When source and target are the same address the reference count is left alone; releasing
		// first could otherwise free the holder that is being copied.
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			// If both documents already share one holder, the count is already correct and nothing
			// changes.
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					// The new holder's count is raised before the old one is released.
					// targetHolder was saved beforehand, so the old holder can still be released
					// after the slot has been overwritten.
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				// Drops the reference the target held before; ReleaseHolder returns at once on
				// null and frees the holder when its count reaches 0.
				ReleaseHolder(targetHolder);
			}
		}
		// These key copies sit outside the address check, so they run on every call, even when
		// source and target are the same document.
		AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((nint)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((nint)source + 4));
		AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((nint)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Copy-assigns the holder pointer at offset 0 with the same self-check, same-holder check and
	/// increment-then-release order as CopyFuelDecomeDocument, but copies no key parts.
	/// </summary>
	internal static unsafe Selsavio.fqk* AssignFqkPtr(Selsavio.fqk* target, Selsavio.fqk* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same holder copy-assign steps as AssignFqkPtr, applied to an fpp slot.
	/// </summary>
	internal static unsafe Selsavio.fpp* AssignFppPtr(Selsavio.fpp* target, Selsavio.fpp* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same holder copy-assign steps as AssignFqkPtr, applied to an fql slot.
	/// </summary>
	internal static unsafe Selsavio.fql* AssignFqlPtr(Selsavio.fql* target, Selsavio.fql* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same holder copy-assign steps as AssignFqkPtr, applied to an fqm slot.
	/// </summary>
	internal static unsafe Selsavio.SharedPtr.fqm* AssignFqmPtr(Selsavio.SharedPtr.fqm* target, Selsavio.SharedPtr.fqm* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same holder copy-assign steps as AssignFqkPtr, applied to an fqa slot.
	/// </summary>
	internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.fqa* AssignFqaPtr(Selsavio.SharedPtr._SharedPtr_Impl.fqa* target, Selsavio.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
				}
				ReleaseHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Disposes the wrapper the reference points to, if any, and then sets the caller's variable to
	/// null, so a second call does nothing.
	/// </summary>
	internal static void DisposeFuelDecomeDocument(ref VelveTo.SalesManager.FuelDecomeManager.impl.CFuelDecomeDocumentCli Obj)
	{
		// The object is read into a local first, so the null test and the Dispose call act on the
		// same object.
		VelveTo.SalesManager.FuelDecomeManager.impl.CFuelDecomeDocumentCli cFuelDecomeDocumentCli = Obj;
		if (cFuelDecomeDocumentCli != null)
		{
			((System.IDisposable)(object)cFuelDecomeDocumentCli).Dispose();
		}
		Obj = null;
	}

	/// <summary>
	/// Zeros the first four bytes of the target and then, when the source has a holder, adds a
	/// reference to it and stores it in the target. The source keeps its own reference, and the
	/// target's previous holder is neither read nor released.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.fql* MoveAssignFqlPtr(Selsavio.fql* target, Selsavio.fql* source)
	{
		*(int*)target = 0;
		// When the source slot is null the target is left with only its first four bytes zeroed.
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			// Passing null makes ReleaseHolder return false immediately, so this call releases
			// nothing.
			ReleaseHolder((Selsavio.SharedPtr._SharedPtr_Impl.fqb*)null);
		}
		return target;
	}

	/// <summary>
	/// Reads the holder first and then clears the slot, so that the slot no longer names a holder
	/// that the following release may free.
	/// </summary>
	internal static unsafe void ReleaseFql(Selsavio.fql* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		// Drops one reference; at zero the payload is destroyed and the 208-byte block is freed.
		ReleaseHolder(holder);
	}

	/// <summary>
	/// Same steps as MoveAssignFqlPtr, applied to an fqm slot.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.SharedPtr.fqm* MoveAssignFqmPtr(Selsavio.SharedPtr.fqm* target, Selsavio.SharedPtr.fqm* source)
	{
		*(int*)target = 0;
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			ReleaseHolder((Selsavio.SharedPtr._SharedPtr_Impl.fqb*)null);
		}
		return target;
	}

	/// <summary>
	/// Same clear-then-release steps as ReleaseFql, applied to an fqm slot.
	/// </summary>
	internal static unsafe void ReleaseFqm(Selsavio.SharedPtr.fqm* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		ReleaseHolder(holder);
	}

	/// <summary>
	/// Same steps as MoveAssignFqlPtr, applied to an fqa slot.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.fqa* MoveAssignFqaPtr(Selsavio.SharedPtr._SharedPtr_Impl.fqa* target, Selsavio.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		*(int*)target = 0;
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			ReleaseHolder((Selsavio.SharedPtr._SharedPtr_Impl.fqb*)null);
		}
		return target;
	}

	/// <summary>
	/// Same clear-then-release steps as ReleaseFql, applied to an fqa slot.
	/// </summary>
	internal static unsafe void ReleaseFqa(Selsavio.SharedPtr._SharedPtr_Impl.fqa* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)pointer;
		*(int*)pointer = 0;
		ReleaseHolder(holder);
	}

	/// <summary>
	/// Holder copy-assign without the address check. When source equals target the two holders
	/// compare equal, so the same-holder test skips the body and nothing changes.
	/// </summary>
	internal static unsafe void CopyAssignFqaPtr(Selsavio.SharedPtr._SharedPtr_Impl.fqa* target, Selsavio.SharedPtr._SharedPtr_Impl.fqa* source)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)source;
		Selsavio.SharedPtr._SharedPtr_Impl.fqb* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target;
		if ((nint)sourceHolder != (nint)targetHolder)
		{
			if (sourceHolder != null)
			{
				InterlockedIncrementNative((int*)sourceHolder);
				*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = sourceHolder;
			}
			else
			{
				*(Selsavio.SharedPtr._SharedPtr_Impl.fqb**)target = null;
			}
			ReleaseHolder(targetHolder);
		}
	}

	/// <summary>
	/// Adds one reference to the holder's count at offset 0; the holder must not be null because no
	/// check is made.
	/// </summary>
	internal static unsafe void AddRefHolder(Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		InterlockedIncrementNative((int*)holder);
	}

	/// <summary>
	/// Releases one reference to a decome holder. It returns true only when this call destroyed the
	/// payload and freed the block; it returns false for null or while other references remain.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ReleaseHolder(Selsavio.SharedPtr._SharedPtr_Impl.fqb* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		// Only the call whose decrement makes the count 0 tears the holder down, so the payload is
		// destroyed exactly once however many owners release it.
		if (InterlockedDecrementNative((int*)pHolder) == 0)
		{
			// The document struct lives inline in the holder, 8 bytes after the count.
			Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* payload = (Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)pHolder + 8);
			if (payload != null)
			{
				DestroySalesFuelDecomeDocument(payload);
				// The payload is destroyed before the block is freed. 208 is the block size,
				// matching GetDocumentStructSize3.
				DeallocateSized(pHolder, 208u);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Has an empty body; calling it leaves the struct unchanged.
	/// </summary>
	internal static unsafe void ClearDecomeDocumentStruct(Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* _P)
	{
	}

	/// <summary>
	/// Decrements the count and returns the inline payload address if the count reached 0,
	/// otherwise null. It destroys and frees nothing, so a caller that gets a non-null result owns
	/// the teardown.
	/// </summary>
	internal static unsafe Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* GetHolderPayload(Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		nint result = ((InterlockedDecrementNative((int*)holder) == 0) ? ((nint)holder + 8) : ((nint)0));
		return (Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)result;
	}

	/// <summary>
	/// Destroys the inline payload when the holder is non-null and then frees 208 bytes at pMy. It
	/// does not look at the reference count, so it is meant for a holder whose count is already
	/// exhausted.
	/// </summary>
	internal static unsafe void DestroyHolder(Selsavio.SharedPtr._SharedPtr_Impl.fqb* pMy)
	{
		if (pMy != null)
		{
			DestroySalesFuelDecomeDocument((Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)pMy + 8));
		}
		DeallocateSized(pMy, 208u);
	}

	/// <summary>
	/// Destroys the payload, and only when bit 0 of flags is set also passes the holder to delete.
	/// The holder address is returned either way; with flags 0 the memory stays allocated.
	/// </summary>
	internal static unsafe void* DeleteHolderWithFlags(Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder, uint flags)
	{
		DestroySalesFuelDecomeDocument((Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)holder + 8));
		if ((flags & 1) != 0)
		{
			delete(holder);
		}
		return holder;
	}

	/// <summary>
	/// Destroys the payload in place without touching the count or freeing the block.
	/// </summary>
	internal static unsafe void ResetHolderPayload(Selsavio.SharedPtr._SharedPtr_Impl.fqb* holder)
	{
		DestroySalesFuelDecomeDocument((Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct*)((nint)holder + 8));
	}

	/// <summary>
	/// 208 is the byte count passed to DeallocateSized for decome holders.
	/// </summary>
	internal static uint GetDocumentStructSize3()
	{
		return 208u;
	}

	/// <summary>
	/// Despite its name, this decrements the count and returns whatever InterlockedDecrementNative
	/// returns; callers change the count by calling it.
	/// </summary>
	internal static unsafe int GetRefCount(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	}

	/// <summary>
	/// Increments the count and returns the result of InterlockedIncrementNative.
	/// </summary>
	internal static unsafe int AddRefCount(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	}

	/// <summary>
	/// Sets the header like ClearDecimalValue but with different masks. From 0, the steps give 18,
	/// then 3346, and the last two ANDs keep 3346. Value and precision are then stored by xev, so
	/// the header must be written first.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.DoubleValue* InitDoubleValue(Selsavio.GkTypes.DoubleValue* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -13 | 18;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258785 | 3328;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		// The double value is handled through a FrequencyValue pointer here, while the decimal and
		// level initializers below go through InitGkDbdRecord.
		xev((Selsavio.GkTypes.FrequencyValue*)self, Value, ValuePrecision);
		return self;
	}


	/// <summary>
	/// Writes the same header as ClearDecimalValue (flag word 3316) and then hands the value and
	/// precision to InitGkDbdRecord.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.DecimalValue* InitDecimalValue(Selsavio.GkTypes.DecimalValue* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		// This runs after the header steps, so the header is already complete when InitGkDbdRecord
		// receives the value and precision.
		InitGkDbdRecord((Selsavio.GkTypes.GkDbdRecord*)self, Value, ValuePrecision);
		return self;
	}

	/// <summary>
	/// Same sequence as InitDecimalValue for a level value; both types therefore share the header
	/// value 3316.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CLevel* InitMeasureLevel(Selsavio.GkTypes.CLevel* self, double Value, int ValuePrecision)
	{
		*(double*)self = 0.0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -11 | 20;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -258817 | 3296;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2147221505;
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) & -2;
		InitGkDbdRecord((Selsavio.GkTypes.GkDbdRecord*)self, Value, ValuePrecision);
		return self;
	}

	/// <summary>
	/// Returns the logical inverse of what apwu reports for the data.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsFuelIncomeDataValid(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome.CFuelIncomeData* data)
	{
		return !apwu(data);
	}

	/// <summary>
	/// Has an empty body; calling it leaves the state unchanged.
	/// </summary>
	internal static unsafe void ClearFrnState(Selsavio.SalesManagerAgent.CTypesDef.frn* state)
	{
	}

	/// <summary>
	/// Tests bit 0 of the word at offset 4, the bit that SetFlagBit and SetValueChecked write.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit0(Selsavio.GkTypes.ValueFlags* flags)
	{
		return (*(int*)((nint)flags + 4) & 1) != 0;
	}

	/// <summary>
	/// Tests bit 1 of the word at offset 4; the uint cast makes the shift logical, so the sign bit
	/// cannot leak in.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit1(Selsavio.GkTypes.ValueFlags* flags)
	{
		return (int)((uint)*(int*)((nint)flags + 4) >> 1 & 1) != 0;
	}

	/// <summary>
	/// Tests bit 3 of the word at offset 4.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagBit3(Selsavio.GkTypes.ValueFlags* flags)
	{
		return (int)((uint)*(int*)((nint)flags + 4) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Has an empty body; calling it leaves the state unchanged.
	/// </summary>
	internal static unsafe void ClearFrpState(Selsavio.AgentCommon.frp* state)
	{
	}

	/// <summary>
	/// Reads bit 0 of the CFlags word, which starts at offset 0 rather than 4.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit0(Selsavio.GkTypes.ValueFlags.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	/// <summary>
	/// Reads bit 1 of the CFlags word at offset 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit1(Selsavio.GkTypes.ValueFlags.CFlags* flags)
	{
		return (int)((uint)*(int*)flags >> 1 & 1) != 0;
	}

	/// <summary>
	/// Reads bit 3 of the CFlags word at offset 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool HasFlagsBit3(Selsavio.GkTypes.ValueFlags.CFlags* flags)
	{
		return (int)((uint)*(int*)flags >> 3 & 1) != 0;
	}

	/// <summary>
	/// 1 is the single-bit mask of bit 0, the bit the HasFlag helpers test first.
	/// </summary>
	internal static uint GetFlagValue1()
	{
		return 1u;
	}

	/// <summary>
	/// 2 is the single-bit mask of bit 1.
	/// </summary>
	internal static uint GetFlagValue2()
	{
		return 2u;
	}

	/// <summary>
	/// 8 is the single-bit mask of bit 3; the name's number does not match the value returned.
	/// </summary>
	internal static uint GetFlagValue82()
	{
		return 8u;
	}

	/// <summary>
	/// Runs apvn on the document and passes it to delete only when bit 0 of flags is set; the
	/// address is returned in both cases.
	/// </summary>
	internal static unsafe void* DeleteFuelIncomeDocument(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* document, uint flags)
	{
		apvn(document);
		if ((flags & 1) != 0)
		{
			delete(document);
		}
		return document;
	}

	/// <summary>
	/// Copy-assign for income documents. It follows the same steps as CopyFuelDecomeDocument but
	/// uses frs holders released through ReleaseFrsHolder, and also always copies the key parts at
	/// offsets 4 and 16.
	/// </summary>
	internal static unsafe Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* CopyFuelIncomeDocument(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* target, Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((nint)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((nint)source + 4));
		AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((nint)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((nint)source + 16));
		return target;
	}

	/// <summary>
	/// Same holder copy-assign steps as AssignFqkPtr, using frs holders and ReleaseFrsHolder, for
	/// an fsb slot.
	/// </summary>
	internal static unsafe Selsavio.fsb* AssignFsbPtr(Selsavio.fsb* target, Selsavio.fsb* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same frs holder copy-assign steps as AssignFsbPtr, for an fro slot.
	/// </summary>
	internal static unsafe Selsavio.fro* AssignFroPtr(Selsavio.fro* target, Selsavio.fro* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same frs holder copy-assign steps as AssignFsbPtr, for an fsc slot.
	/// </summary>
	internal static unsafe Selsavio.fsc* AssignFscPtr(Selsavio.fsc* target, Selsavio.fsc* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same frs holder copy-assign steps as AssignFsbPtr, for an fsd slot.
	/// </summary>
	internal static unsafe Selsavio.SharedPtr.fsd* AssignFsdPtr(Selsavio.SharedPtr.fsd* target, Selsavio.SharedPtr.fsd* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Same frs holder copy-assign steps as AssignFsbPtr, for an frr slot.
	/// </summary>
	internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.frr* AssignFrrPtr(Selsavio.SharedPtr._SharedPtr_Impl.frr* target, Selsavio.SharedPtr._SharedPtr_Impl.frr* source)
	{
		if ((nint)source != (nint)target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
			if ((nint)sourceHolder != (nint)targetHolder)
			{
				if (sourceHolder != null)
				{
					InterlockedIncrementNative((int*)sourceHolder);
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
				}
				else
				{
					*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
				}
				ReleaseFrsHolder(targetHolder);
			}
		}
		return target;
	}

	/// <summary>
	/// Disposes the income wrapper if present and nulls the caller's variable, matching
	/// DisposeFuelDecomeDocument.
	/// </summary>
	internal static void DisposeFuelIncomeDocument(ref VelveTo.SalesManager.FuelIncomeManager.impl.CFuelIncomeDocumentCli Obj)
	{
		VelveTo.SalesManager.FuelIncomeManager.impl.CFuelIncomeDocumentCli cFuelIncomeDocumentCli = Obj;
		if (cFuelIncomeDocumentCli != null)
		{
			((System.IDisposable)(object)cFuelIncomeDocumentCli).Dispose();
		}
		Obj = null;
	}

	/// <summary>
	/// Same steps as MoveAssignFqlPtr but with frs holders; the source keeps its reference and the
	/// target's prior holder is not released.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.fsc* MoveAssignFscPtr(Selsavio.fsc* target, Selsavio.fsc* source)
	{
		*(int*)target = 0;
		Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			// ReleaseFrsHolder returns false at once for null, so nothing is released here.
			ReleaseFrsHolder(null);
		}
		return target;
	}

	/// <summary>
	/// Clears the slot before releasing its frs holder, in the same order as ReleaseFql.
	/// </summary>
	internal static unsafe void ReleaseFsc(Selsavio.fsc* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.frs* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	/// <summary>
	/// Same frs steps as MoveAssignFscPtr, for an fsd slot.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.SharedPtr.fsd* MoveAssignFsdPtr(Selsavio.SharedPtr.fsd* target, Selsavio.SharedPtr.fsd* source)
	{
		*(int*)target = 0;
		Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			ReleaseFrsHolder(null);
		}
		return target;
	}

	/// <summary>
	/// Same clear-then-release steps as ReleaseFsc, for an fsd slot.
	/// </summary>
	internal static unsafe void ReleaseFsd(Selsavio.SharedPtr.fsd* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.frs* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	/// <summary>
	/// Same frs steps as MoveAssignFscPtr, for an frr slot.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.frr* MoveAssignFrrPtr(Selsavio.SharedPtr._SharedPtr_Impl.frr* target, Selsavio.SharedPtr._SharedPtr_Impl.frr* source)
	{
		*(int*)target = 0;
		Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
		if (sourceHolder != null)
		{
			InterlockedIncrementNative((int*)sourceHolder);
			*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			ReleaseFrsHolder(null);
		}
		return target;
	}

	/// <summary>
	/// Same clear-then-release steps as ReleaseFsc, for an frr slot.
	/// </summary>
	internal static unsafe void ReleaseFrr(Selsavio.SharedPtr._SharedPtr_Impl.frr* pointer)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.frs* holder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)pointer;
		*(int*)pointer = 0;
		ReleaseFrsHolder(holder);
	}

	/// <summary>
	/// frs counterpart of CopyAssignFqaPtr; the same-holder test also covers the case where source
	/// equals target.
	/// </summary>
	internal static unsafe void CopyAssignFrrPtr(Selsavio.SharedPtr._SharedPtr_Impl.frr* target, Selsavio.SharedPtr._SharedPtr_Impl.frr* source)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.frs* sourceHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)source;
		Selsavio.SharedPtr._SharedPtr_Impl.frs* targetHolder = *(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target;
		if ((nint)sourceHolder != (nint)targetHolder)
		{
			if (sourceHolder != null)
			{
				InterlockedIncrementNative((int*)sourceHolder);
				*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = sourceHolder;
			}
			else
			{
				*(Selsavio.SharedPtr._SharedPtr_Impl.frs**)target = null;
			}
			ReleaseFrsHolder(targetHolder);
		}
	}

	/// <summary>
	/// Adds one reference to an frs holder with no null check.
	/// </summary>
	internal static unsafe void AddRefFrsHolder(Selsavio.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		InterlockedIncrementNative((int*)holder);
	}

	/// <summary>
	/// frs counterpart of ReleaseHolder. It returns true only when the count hits 0 on this call
	/// and the inline income payload has been destroyed and its block freed.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ReleaseFrsHolder(Selsavio.SharedPtr._SharedPtr_Impl.frs* pHolder)
	{
		if (pHolder == null)
		{
			return false;
		}
		// Only the decrement that yields 0 proceeds, so teardown runs once per holder.
		if (InterlockedDecrementNative((int*)pHolder) == 0)
		{
			Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* payload = (Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)pHolder + 8);
			if (payload != null)
			{
				DestroySalesFuelIncomeDocument(payload);
				// The income payload is destroyed first and then the 208-byte block is freed, the
				// size matching GetIncomeDocumentStructSize.
				DeallocateSized(pHolder, 208u);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Has an empty body; calling it leaves the struct unchanged.
	/// </summary>
	internal static unsafe void ClearIncomeDocumentStruct(Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* _P)
	{
	}

	/// <summary>
	/// Decrements the count and returns the inline payload only when it reached 0, otherwise null,
	/// without destroying or freeing anything.
	/// </summary>
	internal static unsafe Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* GetIncomeHolderPayload(Selsavio.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		nint result = ((InterlockedDecrementNative((int*)holder) == 0) ? ((nint)holder + 8) : ((nint)0));
		return (Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)result;
	}

	/// <summary>
	/// Destroys the income payload when pMy is non-null and then frees 208 bytes at pMy, regardless
	/// of the reference count.
	/// </summary>
	internal static unsafe void DestroyIncomeHolder(Selsavio.SharedPtr._SharedPtr_Impl.frs* pMy)
	{
		if (pMy != null)
		{
			DestroySalesFuelIncomeDocument((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)pMy + 8));
		}
		DeallocateSized(pMy, 208u);
	}

	/// <summary>
	/// Destroys the income payload and deletes the holder only when bit 0 of flags is set; the
	/// holder address is returned either way.
	/// </summary>
	internal static unsafe void* DeleteIncomeHolderWithFlags(Selsavio.SharedPtr._SharedPtr_Impl.frs* holder, uint flags)
	{
		DestroySalesFuelIncomeDocument((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)holder + 8));
		if ((flags & 1) != 0)
		{
			delete(holder);
		}
		return holder;
	}

	/// <summary>
	/// Destroys the income payload in place and leaves the count and the allocation alone.
	/// </summary>
	internal static unsafe void ResetIncomeHolderPayload(Selsavio.SharedPtr._SharedPtr_Impl.frs* holder)
	{
		DestroySalesFuelIncomeDocument((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct*)((nint)holder + 8));
	}

	/// <summary>
	/// The 208 returned here is the block size ReleaseFrsHolder and DestroyIncomeHolder pass to
	/// DeallocateSized.
	/// </summary>
	internal static uint GetIncomeDocumentStructSize()
	{
		return 208u;
	}

	/// <summary>
	/// Has an empty body; calling it leaves the state unchanged.
	/// </summary>
	internal static unsafe void ClearFseState(std.fse* state)
	{
	}

	/// <summary>
	/// Has an empty body; calling it leaves the flags unchanged.
	/// </summary>
	internal static unsafe void ClearIncomeDataFlags(Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct.CFlags* flags)
	{
	}

	/// <summary>
	/// Has an empty body; calling it leaves the flags unchanged.
	/// </summary>
	internal static unsafe void ClearFrqFlags(Selsavio.GkTypes.ValueFlags.CFlags* flags)
	{
	}

	/// <summary>
	/// Hands the buffer stored 8 bytes into the object to ClearVector and leaves the words before
	/// it untouched.
	/// </summary>
	internal static unsafe void ClearFrqBuffer(Selsavio.GkTypes.ValueFlags* self)
	{
		ClearVector((std.ByteBufferKv*)((nint)self + 8));
	}

	/// <summary>
	/// Same as ClearFrqBuffer: ClearVector on the buffer at offset 8.
	/// </summary>
	internal static unsafe void ClearFsfBuffer(Selsavio.AgentCommon.fsf* self)
	{
		ClearVector((std.ByteBufferKv*)((nint)self + 8));
	}

	/// <summary>
	/// Same as ClearFrqBuffer: ClearVector on the buffer at offset 8.
	/// </summary>
	internal static unsafe void ClearMzBuffer(Selsavio.SalesManagerAgent.CTypesDef.mz* self)
	{
		ClearVector((std.ByteBufferKv*)((nint)self + 8));
	}

	/// <summary>
	/// The income data struct sits 16 bytes into the object, and only that part is passed to
	/// DestroySalesFuelIncomeData.
	/// </summary>
	internal static unsafe void ClearFsgData(std.fsg* data)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)data + 16));
	}

	/// <summary>
	/// Destroys the income data struct held 16 bytes into the header; the header memory itself is
	/// not freed.
	/// </summary>
	internal static unsafe void ClearFshData(std.FuelIncomeHeader* header)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)header + 16));
	}

	/// <summary>
	/// Destroys the income data at offset 16 and passes the header to delete only when bit 0 of
	/// flags is set; the address is returned in both cases.
	/// </summary>
	internal static unsafe void* DeleteFshData(std.FuelIncomeHeader* header, uint flags)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)header + 16));
		if ((flags & 1) != 0)
		{
			delete(header);
		}
		return header;
	}

	/// <summary>
	/// Destroys the income data at offset 16 without freeing the header, the same step as
	/// ClearFshData.
	/// </summary>
	internal static unsafe void ReleaseFshData(std.FuelIncomeHeader* _Ptr)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((nint)_Ptr + 16));
	}
}
