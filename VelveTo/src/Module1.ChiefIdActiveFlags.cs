internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the 32-bit flag word at byte offset 4 of the cell. Returns false only when bit 0 is
	/// set and at least one of bits 1 through 13 (mask 16382) is also set, and true otherwise. For
	/// example, flags 3 give false, while flags 1 (no higher bit) and flags 2 (bit 0 clear) both
	/// give true.
	/// </summary>
	internal static bool IsActiveA(Selsavio.GkTypes.ActivePaymentIdSnapshot* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		// Both conditions must hold to report false. Bits 14 and above play no part, so flags
		// 16385 (bit 0 plus bit 14) still yield true.
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		// Narrowing result to byte loses nothing, since it is only ever 0 or 1.
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears only bit 0 of the word at offset 4 by ANDing with -2, which keeps every bit except
	/// the lowest. For example, flags 7 become 6. Returns the same pointer so the call can be
	/// chained. Afterwards IsActiveA reports true whatever bits 1 through 13 hold.
	/// </summary>
	internal static Selsavio.GkTypes.ActivePaymentIdSnapshot* ClearFlagA(Selsavio.GkTypes.ActivePaymentIdSnapshot* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Returns the first four bytes of the cell as an unsigned value. The stored int is
	/// reinterpreted, not checked, so -1 reads back as 4294967295.
	/// </summary>
	internal static uint GetRawA(Selsavio.GkTypes.ActivePaymentIdSnapshot* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Copies four bytes from Val into offset 0 and leaves the flag word at offset 4 untouched.
	/// Both pointers must refer to valid memory.
	/// </summary>
	internal static void SetRawA(Selsavio.GkTypes.ActivePaymentIdSnapshot* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Writes fState into bit 0 of the word at offset 4 without touching the other bits.
	/// </summary>
	internal static void SetFlagA(Selsavio.GkTypes.ActivePaymentIdSnapshot* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		// The XOR merge on the next line keeps every bit except bit 0 and forces bit 0 to match
		// bit. With flags 6 and bit 1, (6 ^ 1) & 1 is 1, so the word becomes 7. With flags 7 and
		// bit 0, it becomes 6.
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Inverse of the IsActive test. Returns true only when bit 0 of the word at offset 4 is set
	/// together with some bit from 1 through 13, so flags 3 give true and flags 1 give false.
	/// </summary>
	internal static bool IsInactiveB(Selsavio.GkTypes.IdPairD* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		// result holds the IsActive answer, and the comparison with zero inverts it.
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Same test as IsActiveA, applied to an IdPairC cell whose flag word also sits at offset 4.
	/// </summary>
	internal static bool IsActiveC(Selsavio.GkTypes.IdPairC* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4 and returns the cell pointer.
	/// </summary>
	internal static Selsavio.GkTypes.IdPairC* ClearFlagC(Selsavio.GkTypes.IdPairC* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Returns the first four bytes reinterpreted as unsigned.
	/// </summary>
	internal static uint GetRawC(Selsavio.GkTypes.IdPairC* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Overwrites offset 0 only; the flag word at offset 4 is preserved.
	/// </summary>
	internal static void SetRawC(Selsavio.GkTypes.IdPairC* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets or clears bit 0 at offset 4 according to fState, preserving the other bits.
	/// </summary>
	internal static void SetFlagC(Selsavio.GkTypes.IdPairC* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True only when bit 0 and at least one of bits 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveD(Selsavio.GkTypes.FlaggedCellD* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// False when bit 0 and any of bits 1 to 13 at offset 4 are set; true otherwise.
	/// </summary>
	internal static bool IsActiveE(Selsavio.GkTypes.FlaggedCellE* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Drops bit 0 at offset 4; returns the same cell.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellE* ClearFlagE(Selsavio.GkTypes.FlaggedCellE* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Raw word at offset 0, read as unsigned.
	/// </summary>
	internal static uint GetRawE(Selsavio.GkTypes.FlaggedCellE* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Writes Val's four bytes to offset 0.
	/// </summary>
	internal static void SetRawE(Selsavio.GkTypes.FlaggedCellE* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Merges fState into bit 0 at offset 4.
	/// </summary>
	internal static void SetFlagE(Selsavio.GkTypes.FlaggedCellE* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True when bit 0 at offset 4 is set with any of bits 1 to 13.
	/// </summary>
	internal static bool IsInactiveF(Selsavio.GkTypes.IdPairB* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Active unless bit 0 and some bit from 1 to 13 at offset 4 are both set.
	/// </summary>
	internal static bool IsActiveG(Selsavio.GkTypes.IdPairA* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4 for chaining.
	/// </summary>
	internal static Selsavio.GkTypes.IdPairA* ClearFlagG(Selsavio.GkTypes.IdPairA* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Unsigned view of the word at offset 0.
	/// </summary>
	internal static uint GetRawG(Selsavio.GkTypes.IdPairA* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Copies *Val into offset 0.
	/// </summary>
	internal static void SetRawG(Selsavio.GkTypes.IdPairA* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Forces bit 0 at offset 4 to fState; other bits kept.
	/// </summary>
	internal static void SetFlagG(Selsavio.GkTypes.IdPairA* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Inverse of the IsActive test on the offset-4 word.
	/// </summary>
	internal static bool IsInactiveH(Selsavio.GkTypes.FlaggedCellH* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Mask 16382 covers bits 1 to 13; with bit 0 set, any of them makes this false.
	/// </summary>
	internal static bool IsActiveI(Selsavio.GkTypes.FlaggedCellI* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears the lowest bit at offset 4; returns cell.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellI* ClearFlagI(Selsavio.GkTypes.FlaggedCellI* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Returns offset 0 unchanged, as uint.
	/// </summary>
	internal static uint GetRawI(Selsavio.GkTypes.FlaggedCellI* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Replaces offset 0 with *Val.
	/// </summary>
	internal static void SetRawI(Selsavio.GkTypes.FlaggedCellI* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets bit 0 at offset 4 from fState.
	/// </summary>
	internal static void SetFlagI(Selsavio.GkTypes.FlaggedCellI* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True for flags such as 3; false for 1 or 2.
	/// </summary>
	internal static bool IsInactiveJ(Selsavio.GkTypes.FlaggedCellJ* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Same bit 0 and bits 1 to 13 test, read at offset 4.
	/// </summary>
	internal static bool IsActiveK(Selsavio.GkTypes.FlaggedCellK* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4, leaving bits 1 to 13 intact.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellK* ClearFlagK(Selsavio.GkTypes.FlaggedCellK* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Reads offset 0 as unsigned.
	/// </summary>
	internal static uint GetRawK(Selsavio.GkTypes.FlaggedCellK* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Stores *Val at offset 0.
	/// </summary>
	internal static void SetRawK(Selsavio.GkTypes.FlaggedCellK* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Updates bit 0 at offset 4 only.
	/// </summary>
	internal static void SetFlagK(Selsavio.GkTypes.FlaggedCellK* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True only if bit 0 and a bit among 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveL(Selsavio.GkTypes.IdPairJ* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Offset-4 flag test: false only when bit 0 and bits 1 to 13 overlap.
	/// </summary>
	internal static bool IsActiveM(Selsavio.GkTypes.IdPairI* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4; returns the cell.
	/// </summary>
	internal static Selsavio.GkTypes.IdPairI* ClearFlagM(Selsavio.GkTypes.IdPairI* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Unsigned read of offset 0.
	/// </summary>
	internal static uint GetRawM(Selsavio.GkTypes.IdPairI* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Writes *Val to offset 0.
	/// </summary>
	internal static void SetRawM(Selsavio.GkTypes.IdPairI* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets bit 0 at offset 4 to fState.
	/// </summary>
	internal static void SetFlagM(Selsavio.GkTypes.IdPairI* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Negates the offset-4 active test.
	/// </summary>
	internal static bool IsInactiveN(Selsavio.GkTypes.FlaggedCellN* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// False only when bit 0 and some bit from 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsActiveO(Selsavio.GkTypes.FlaggedCellO* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4 for chaining.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellO* ClearFlagO(Selsavio.GkTypes.FlaggedCellO* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Offset-0 word as uint.
	/// </summary>
	internal static uint GetRawO(Selsavio.GkTypes.FlaggedCellO* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Copies *Val to offset 0.
	/// </summary>
	internal static void SetRawO(Selsavio.GkTypes.FlaggedCellO* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Forces bit 0 at offset 4 to fState.
	/// </summary>
	internal static void SetFlagO(Selsavio.GkTypes.FlaggedCellO* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True when bit 0 and any of bits 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveP(Selsavio.GkTypes.FlaggedCellP* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Offset-4 flag test, with mask 16382 for bits 1 to 13.
	/// </summary>
	internal static bool IsActiveQ(Selsavio.GkTypes.FlaggedCellQ* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Resets bit 0 at offset 4; returns cell.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellQ* ClearFlagQ(Selsavio.GkTypes.FlaggedCellQ* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Reads offset 0 unsigned.
	/// </summary>
	internal static uint GetRawQ(Selsavio.GkTypes.FlaggedCellQ* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Replaces offset 0 with *Val.
	/// </summary>
	internal static void SetRawQ(Selsavio.GkTypes.FlaggedCellQ* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Merges fState into bit 0 at offset 4.
	/// </summary>
	internal static void SetFlagQ(Selsavio.GkTypes.FlaggedCellQ* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Inverse of the offset-4 active test.
	/// </summary>
	internal static bool IsInactiveR(Selsavio.GkTypes.FlaggedCellR* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// False when bit 0 and bits 1 to 13 at offset 4 are both non-zero.
	/// </summary>
	internal static bool IsActiveS(Selsavio.GkTypes.FlaggedCellS* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4; same pointer back.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellS* ClearFlagS(Selsavio.GkTypes.FlaggedCellS* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Unsigned copy of offset 0.
	/// </summary>
	internal static uint GetRawS(Selsavio.GkTypes.FlaggedCellS* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Stores *Val at offset 0.
	/// </summary>
	internal static void SetRawS(Selsavio.GkTypes.FlaggedCellS* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets bit 0 at offset 4 from fState.
	/// </summary>
	internal static void SetFlagS(Selsavio.GkTypes.FlaggedCellS* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// For MeasureSpec cells only the clear operation is present: it zeroes bit 0 of the word at
	/// offset 4 and returns the pointer.
	/// </summary>
	internal static Selsavio.GkTypes.MeasureSpec* ClearFlagT(Selsavio.GkTypes.MeasureSpec* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// True for flags where bit 0 and any of bits 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveU(Selsavio.GkTypes.AccessManagerIdStorage* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Offset-4 active test: false only for bit 0 plus bits 1 to 13.
	/// </summary>
	internal static bool IsActiveV(Selsavio.GkTypes.AccessManagerIdSnapshot* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4; returns cell.
	/// </summary>
	internal static Selsavio.GkTypes.AccessManagerIdSnapshot* ClearFlagV(Selsavio.GkTypes.AccessManagerIdSnapshot* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Offset 0 read as unsigned.
	/// </summary>
	internal static uint GetRawV(Selsavio.GkTypes.AccessManagerIdSnapshot* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Writes *Val into offset 0.
	/// </summary>
	internal static void SetRawV(Selsavio.GkTypes.AccessManagerIdSnapshot* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets or clears bit 0 at offset 4.
	/// </summary>
	internal static void SetFlagV(Selsavio.GkTypes.AccessManagerIdSnapshot* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Inverted offset-4 active test.
	/// </summary>
	internal static bool IsInactiveW(Selsavio.GkTypes.FlaggedCellW* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// False only when bit 0 and one of bits 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsActiveX(Selsavio.GkTypes.FlaggedCellX* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4 for chaining.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellX* ClearFlagX(Selsavio.GkTypes.FlaggedCellX* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Unsigned view of offset 0.
	/// </summary>
	internal static uint GetRawX(Selsavio.GkTypes.FlaggedCellX* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Copies *Val to offset 0.
	/// </summary>
	internal static void SetRawX(Selsavio.GkTypes.FlaggedCellX* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Forces bit 0 at offset 4 to fState.
	/// </summary>
	internal static void SetFlagX(Selsavio.GkTypes.FlaggedCellX* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True if bit 0 and any of bits 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveY(Selsavio.GkTypes.FlaggedCellY* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Offset-4 flag test against mask 16382.
	/// </summary>
	internal static bool IsActiveZ(Selsavio.GkTypes.FlaggedCellZ* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4; returns cell.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellZ* ClearFlagZ(Selsavio.GkTypes.FlaggedCellZ* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Reads offset 0 as uint.
	/// </summary>
	internal static uint GetRawZ(Selsavio.GkTypes.FlaggedCellZ* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Replaces offset 0 with *Val.
	/// </summary>
	internal static void SetRawZ(Selsavio.GkTypes.FlaggedCellZ* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Merges fState into bit 0 at offset 4.
	/// </summary>
	internal static void SetFlagZ(Selsavio.GkTypes.FlaggedCellZ* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Negation of the offset-4 active test.
	/// </summary>
	internal static bool IsInactiveAA(Selsavio.GkTypes.FlaggedCellAA* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// False only for bit 0 together with bits 1 to 13 at offset 4.
	/// </summary>
	internal static bool IsActiveAB(Selsavio.GkTypes.FlaggedCellAB* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4; same pointer returned.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellAB* ClearFlagAB(Selsavio.GkTypes.FlaggedCellAB* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Unsigned read of offset 0.
	/// </summary>
	internal static uint GetRawAB(Selsavio.GkTypes.FlaggedCellAB* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Stores *Val at offset 0.
	/// </summary>
	internal static void SetRawAB(Selsavio.GkTypes.FlaggedCellAB* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Sets bit 0 at offset 4 to fState.
	/// </summary>
	internal static void SetFlagAB(Selsavio.GkTypes.FlaggedCellAB* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// True when bit 0 and a bit among 1 to 13 at offset 4 are set.
	/// </summary>
	internal static bool IsInactiveAC(Selsavio.GkTypes.FlaggedCellAC* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)((byte)result == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Offset-4 active test, bits 0 and 1 to 13.
	/// </summary>
	internal static bool IsActiveAD(Selsavio.GkTypes.FlaggedCellAD* cell)
	{
		int result;
		int flags = *(int*)((nint)cell + 4);
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return ((byte)result != 0 ? true : false);
	}

	/// <summary>
	/// Clears bit 0 at offset 4 and returns the cell.
	/// </summary>
	internal static Selsavio.GkTypes.FlaggedCellAD* ClearFlagAD(Selsavio.GkTypes.FlaggedCellAD* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	/// <summary>
	/// Offset-0 word as uint.
	/// </summary>
	internal static uint GetRawAD(Selsavio.GkTypes.FlaggedCellAD* cell)
	{
		return (uint)(*(int*)cell);
	}

	/// <summary>
	/// Copies *Val into offset 0.
	/// </summary>
	internal static void SetRawAD(Selsavio.GkTypes.FlaggedCellAD* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	/// <summary>
	/// Forces bit 0 at offset 4 to fState, keeping other bits.
	/// </summary>
	internal static void SetFlagAD(Selsavio.GkTypes.FlaggedCellAD* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)((nint)cell + 4) ^= (*(int*)((nint)cell + 4) ^ bit) & 1;
	}

	/// <summary>
	/// Accepts values from 1 to 32767 inclusive. The uint is read as a signed int, so anything
	/// above 2147483647 appears negative and is rejected along with 0. 32767 is the largest number
	/// the 15-bit field written by SetValuePA holds without loss; 32768 would be shifted out of its
	/// mask and stored as 0.
	/// </summary>
	internal static bool IsWithinRangeA(uint* Val)
	{
		int inRange;
		int value = *(int*)Val;
		// Zero and negative readings are rejected before the upper bound is checked.
		if (value < 1)
		{
			inRange = 0;
		}
		else
		{
			int belowMax;
			if (value <= 32767)
			{
				belowMax = 1;
			}
			else
			{
				belowMax = 0;
			}
			inRange = belowMax;
		}
		return inRange != 0;
	}

	/// <summary>
	/// Unlike the offset-4 cells, this cell keeps its flags in the word at offset 0. Returns false
	/// only when bit 0 is set and any of bits 16 through 22 (mask 8323072) is set. Flags 65537 (bit
	/// 0 and bit 16) give false, while 65536 alone gives true.
	/// </summary>
	internal static bool IsActivePA(Selsavio.GkTypes.ConnSlot* cell)
	{
		int result;
		int flags = *(int*)cell;
		if ((flags & 1) != 0 && (flags & 8323072) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Extracts the 15-bit value in bits 1 through 15; a word of 11 shifts to 5 and masks to 5. The
	/// mask removes any sign bits that the arithmetic shift brings in.
	/// </summary>
	internal static uint GetValuePA(Selsavio.GkTypes.ConnSlot* cell)
	{
		return ((uint)(*(int*)cell >> 1) & 32767u);
	}

	/// <summary>
	/// Stores Val in bits 1 through 15 (mask 65534) and keeps bit 0 and bits 16 and above. For
	/// example, Val 5 puts 10 in the low 16 bits. Higher bits of Val are discarded, so 32769 is
	/// stored as 1.
	/// </summary>
	internal static void SetValuePA(Selsavio.GkTypes.ConnSlot* cell, uint* Val)
	{
		*(int*)cell ^= (*(int*)Val << 1 ^ *(int*)cell) & 65534;
	}

	/// <summary>
	/// Writes fState into bit 0 of the offset-0 word. SetValuePA's mask excludes bit 0 and this
	/// mask covers only bit 0, so flag and value can be set in either order without disturbing each
	/// other.
	/// </summary>
	internal static void SetFlagPA(Selsavio.GkTypes.ConnSlot* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)cell ^= (*(int*)cell ^ bit) & 1;
	}

	/// <summary>
	/// Same 1 to 32767 bound as IsWithinRangeA, fitting the 15-bit field of SetValuePB.
	/// </summary>
	internal static bool IsWithinRangeB(uint* Val)
	{
		int inRange;
		int value = *(int*)Val;
		if (value < 1)
		{
			inRange = 0;
		}
		else
		{
			int belowMax;
			if (value <= 32767)
			{
				belowMax = 1;
			}
			else
			{
				belowMax = 0;
			}
			inRange = belowMax;
		}
		return inRange != 0;
	}

	/// <summary>
	/// False only when bit 0 and any of bits 16 to 22 of the offset-0 word are set.
	/// </summary>
	internal static bool IsActivePB(Selsavio.GkTypes.FieldBlock02* cell)
	{
		int result;
		int flags = *(int*)cell;
		if ((flags & 1) != 0 && (flags & 8323072) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Returns bits 1 to 15 of the offset-0 word, range 0 to 32767.
	/// </summary>
	internal static uint GetValuePB(Selsavio.GkTypes.FieldBlock02* cell)
	{
		return ((uint)(*(int*)cell >> 1) & 32767u);
	}

	/// <summary>
	/// Writes Val into bits 1 to 15, leaving bit 0 and the upper bits unchanged.
	/// </summary>
	internal static void SetValuePB(Selsavio.GkTypes.FieldBlock02* cell, uint* Val)
	{
		*(int*)cell ^= (*(int*)Val << 1 ^ *(int*)cell) & 65534;
	}

	/// <summary>
	/// Sets bit 0 of the offset-0 word without affecting the stored value.
	/// </summary>
	internal static void SetFlagPB(Selsavio.GkTypes.FieldBlock02* cell, bool fState)
	{
		int state;
		if (!fState)
		{
			state = 0;
		}
		else
		{
			state = 1;
		}
		int bit = state;
		*(int*)cell ^= (*(int*)cell ^ bit) & 1;
	}

	/// <summary>
	/// Same 1 to 32767 range test as the other IsWithinRange methods.
	/// </summary>
	internal static bool IsWithinRangeC(uint* Val)
	{
		int inRange;
		int value = *(int*)Val;
		if (value < 1)
		{
			inRange = 0;
		}
		else
		{
			int belowMax;
			if (value <= 32767)
			{
				belowMax = 1;
			}
			else
			{
				belowMax = 0;
			}
			inRange = belowMax;
		}
		return inRange != 0;
	}

	/// <summary>
	/// Offset-0 test: bit 0 together with any of bits 16 to 22 makes this false.
	/// </summary>
	internal static bool IsActivePC(Selsavio.GkTypes.FieldBlock03* cell)
	{
		int result;
		int flags = *(int*)cell;
		if ((flags & 1) != 0 && (flags & 8323072) != 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Extracts the 15-bit value from bits 1 to 15 of the offset-0 word.
	/// </summary>
	internal static uint GetValuePC(Selsavio.GkTypes.FieldBlock03* cell)
	{
		return ((uint)(*(int*)cell >> 1) & 32767u);
	}
}
