internal unsafe partial class Module1
{
	internal static bool IsActiveA(AppDomain.GkTypes.ActivePaymentIdSnapshot* cell)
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

	internal static AppDomain.GkTypes.ActivePaymentIdSnapshot* ClearFlagA(AppDomain.GkTypes.ActivePaymentIdSnapshot* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawA(AppDomain.GkTypes.ActivePaymentIdSnapshot* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawA(AppDomain.GkTypes.ActivePaymentIdSnapshot* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagA(AppDomain.GkTypes.ActivePaymentIdSnapshot* cell, bool fState)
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

	internal static bool IsInactiveB(AppDomain.GkTypes.IdPairD* cell)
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

	internal static bool IsActiveC(AppDomain.GkTypes.IdPairC* cell)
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

	internal static AppDomain.GkTypes.IdPairC* ClearFlagC(AppDomain.GkTypes.IdPairC* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawC(AppDomain.GkTypes.IdPairC* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawC(AppDomain.GkTypes.IdPairC* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagC(AppDomain.GkTypes.IdPairC* cell, bool fState)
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

	internal static bool IsInactiveD(AppDomain.GkTypes.FlaggedCellD* cell)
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

	internal static bool IsActiveE(AppDomain.GkTypes.FlaggedCellE* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellE* ClearFlagE(AppDomain.GkTypes.FlaggedCellE* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawE(AppDomain.GkTypes.FlaggedCellE* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawE(AppDomain.GkTypes.FlaggedCellE* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagE(AppDomain.GkTypes.FlaggedCellE* cell, bool fState)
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

	internal static bool IsInactiveF(AppDomain.GkTypes.IdPairB* cell)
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

	internal static bool IsActiveG(AppDomain.GkTypes.IdPairA* cell)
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

	internal static AppDomain.GkTypes.IdPairA* ClearFlagG(AppDomain.GkTypes.IdPairA* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawG(AppDomain.GkTypes.IdPairA* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawG(AppDomain.GkTypes.IdPairA* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagG(AppDomain.GkTypes.IdPairA* cell, bool fState)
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

	internal static bool IsInactiveH(AppDomain.GkTypes.FlaggedCellH* cell)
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

	internal static bool IsActiveI(AppDomain.GkTypes.FlaggedCellI* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellI* ClearFlagI(AppDomain.GkTypes.FlaggedCellI* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawI(AppDomain.GkTypes.FlaggedCellI* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawI(AppDomain.GkTypes.FlaggedCellI* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagI(AppDomain.GkTypes.FlaggedCellI* cell, bool fState)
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

	internal static bool IsInactiveJ(AppDomain.GkTypes.FlaggedCellJ* cell)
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

	internal static bool IsActiveK(AppDomain.GkTypes.FlaggedCellK* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellK* ClearFlagK(AppDomain.GkTypes.FlaggedCellK* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawK(AppDomain.GkTypes.FlaggedCellK* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawK(AppDomain.GkTypes.FlaggedCellK* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagK(AppDomain.GkTypes.FlaggedCellK* cell, bool fState)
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

	internal static bool IsInactiveL(AppDomain.GkTypes.IdPairJ* cell)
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

	internal static bool IsActiveM(AppDomain.GkTypes.IdPairI* cell)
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

	internal static AppDomain.GkTypes.IdPairI* ClearFlagM(AppDomain.GkTypes.IdPairI* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawM(AppDomain.GkTypes.IdPairI* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawM(AppDomain.GkTypes.IdPairI* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagM(AppDomain.GkTypes.IdPairI* cell, bool fState)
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

	internal static bool IsInactiveN(AppDomain.GkTypes.FlaggedCellN* cell)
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

	internal static bool IsActiveO(AppDomain.GkTypes.FlaggedCellO* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellO* ClearFlagO(AppDomain.GkTypes.FlaggedCellO* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawO(AppDomain.GkTypes.FlaggedCellO* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawO(AppDomain.GkTypes.FlaggedCellO* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagO(AppDomain.GkTypes.FlaggedCellO* cell, bool fState)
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

	internal static bool IsInactiveP(AppDomain.GkTypes.FlaggedCellP* cell)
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

	internal static bool IsActiveQ(AppDomain.GkTypes.FlaggedCellQ* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellQ* ClearFlagQ(AppDomain.GkTypes.FlaggedCellQ* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawQ(AppDomain.GkTypes.FlaggedCellQ* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawQ(AppDomain.GkTypes.FlaggedCellQ* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagQ(AppDomain.GkTypes.FlaggedCellQ* cell, bool fState)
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

	internal static bool IsInactiveR(AppDomain.GkTypes.FlaggedCellR* cell)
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

	internal static bool IsActiveS(AppDomain.GkTypes.FlaggedCellS* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellS* ClearFlagS(AppDomain.GkTypes.FlaggedCellS* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawS(AppDomain.GkTypes.FlaggedCellS* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawS(AppDomain.GkTypes.FlaggedCellS* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagS(AppDomain.GkTypes.FlaggedCellS* cell, bool fState)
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

	internal static AppDomain.GkTypes.MeasureSpec* ClearFlagT(AppDomain.GkTypes.MeasureSpec* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static bool IsInactiveU(AppDomain.GkTypes.AccessManagerIdStorage* cell)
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

	internal static bool IsActiveV(AppDomain.GkTypes.AccessManagerIdSnapshot* cell)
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

	internal static AppDomain.GkTypes.AccessManagerIdSnapshot* ClearFlagV(AppDomain.GkTypes.AccessManagerIdSnapshot* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawV(AppDomain.GkTypes.AccessManagerIdSnapshot* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawV(AppDomain.GkTypes.AccessManagerIdSnapshot* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagV(AppDomain.GkTypes.AccessManagerIdSnapshot* cell, bool fState)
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

	internal static bool IsInactiveW(AppDomain.GkTypes.FlaggedCellW* cell)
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

	internal static bool IsActiveX(AppDomain.GkTypes.FlaggedCellX* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellX* ClearFlagX(AppDomain.GkTypes.FlaggedCellX* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawX(AppDomain.GkTypes.FlaggedCellX* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawX(AppDomain.GkTypes.FlaggedCellX* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagX(AppDomain.GkTypes.FlaggedCellX* cell, bool fState)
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

	internal static bool IsInactiveY(AppDomain.GkTypes.FlaggedCellY* cell)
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

	internal static bool IsActiveZ(AppDomain.GkTypes.FlaggedCellZ* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellZ* ClearFlagZ(AppDomain.GkTypes.FlaggedCellZ* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawZ(AppDomain.GkTypes.FlaggedCellZ* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawZ(AppDomain.GkTypes.FlaggedCellZ* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagZ(AppDomain.GkTypes.FlaggedCellZ* cell, bool fState)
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

	internal static bool IsInactiveAA(AppDomain.GkTypes.FlaggedCellAA* cell)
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

	internal static bool IsActiveAB(AppDomain.GkTypes.FlaggedCellAB* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellAB* ClearFlagAB(AppDomain.GkTypes.FlaggedCellAB* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawAB(AppDomain.GkTypes.FlaggedCellAB* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawAB(AppDomain.GkTypes.FlaggedCellAB* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagAB(AppDomain.GkTypes.FlaggedCellAB* cell, bool fState)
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

	internal static bool IsInactiveAC(AppDomain.GkTypes.FlaggedCellAC* cell)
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

	internal static bool IsActiveAD(AppDomain.GkTypes.FlaggedCellAD* cell)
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

	internal static AppDomain.GkTypes.FlaggedCellAD* ClearFlagAD(AppDomain.GkTypes.FlaggedCellAD* cell)
	{
		*(int*)((nint)cell + 4) &= -2;
		return cell;
	}

	internal static uint GetRawAD(AppDomain.GkTypes.FlaggedCellAD* cell)
	{
		return (uint)(*(int*)cell);
	}

	internal static void SetRawAD(AppDomain.GkTypes.FlaggedCellAD* cell, uint* Val)
	{
		*(int*)cell = *(int*)Val;
	}

	internal static void SetFlagAD(AppDomain.GkTypes.FlaggedCellAD* cell, bool fState)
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

	internal static bool IsWithinRangeA(uint* Val)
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

	internal static bool IsActivePA(AppDomain.GkTypes.ConnSlot* cell)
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

	internal static uint GetValuePA(AppDomain.GkTypes.ConnSlot* cell)
	{
		return (uint)((uint)(*(int*)cell >> 1) & 32767u);
	}

	internal static void SetValuePA(AppDomain.GkTypes.ConnSlot* cell, uint* Val)
	{
		*(int*)cell ^= (*(int*)Val << 1 ^ *(int*)cell) & 65534;
	}

	internal static void SetFlagPA(AppDomain.GkTypes.ConnSlot* cell, bool fState)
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

	internal static bool IsActivePB(AppDomain.GkTypes.FieldBlock02* cell)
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

	internal static uint GetValuePB(AppDomain.GkTypes.FieldBlock02* cell)
	{
		return (uint)((uint)(*(int*)cell >> 1) & 32767u);
	}

	internal static void SetValuePB(AppDomain.GkTypes.FieldBlock02* cell, uint* Val)
	{
		*(int*)cell ^= (*(int*)Val << 1 ^ *(int*)cell) & 65534;
	}

	internal static void SetFlagPB(AppDomain.GkTypes.FieldBlock02* cell, bool fState)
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

	internal static bool IsActivePC(AppDomain.GkTypes.FieldBlock03* cell)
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

	internal static uint GetValuePC(AppDomain.GkTypes.FieldBlock03* cell)
	{
		return (uint)((uint)(*(int*)cell >> 1) & 32767u);
	}
}
