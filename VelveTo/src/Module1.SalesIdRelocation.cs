/*
 * Moves 12-byte records from one native array range to another and releases a member inside each
 * record of larger ranges, all through raw pointer arithmetic on int fields. Sixteen relocate
 * methods share one loop. Each walks a source range 12 bytes at a time and writes into a
 * destination that advances in step. It copies the first int only when two bit fields of the
 * second int already agree, then returns the destination pointer just past the last record it
 * visited. ClearPumpConfigRange and ReleaseNozzleInfoRange walk 304-byte and 112-byte records and
 * release one member of each in place, without freeing the records. The two tag methods return a
 * default std._Nonscalar_ptr_iterator_tag, which the relocate and release methods take but never
 * read.
 */
using System.Runtime.InteropServices;
using System.Security;


internal unsafe partial class Module1
{


    /// <summary>
    /// Relocates CIdFuelLevelMeter records from [_First, _Last) to _Dest. The byte distance from
    /// _First to _Last must be a whole multiple of 12, because the loop stops only on exact
    /// equality with _Last. The result is _Dest advanced by the record count, so an empty range
    /// returns _Dest unchanged.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFuelLevelMeter* RelocateFuelLevelMeters(Selsavio.GkTypes.CIdFuelLevelMeter* _First, Selsavio.GkTypes.CIdFuelLevelMeter* _Last, Selsavio.GkTypes.CIdFuelLevelMeter* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        // The do-while below runs its body at least once, so an empty range has to be caught here.
        if (_First != _Last)
        {
            // p points at the second int of the current source record, so p[-1] is its first int
            // and p[0] its second. The loop condition tests p - 1, which is the record start,
            // against _Last.
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                // When source and destination are the same record, nothing is written, so
                // relocating a range onto itself leaves every record as it was.
                if (p - 1 != dest)
                {
                    int i_1;
                    // XOR leaves a bit set wherever the source and destination second ints differ.
                    int diff = p[0] ^ dest[1];
                    // A match needs bits 1–13 (mask 0x3ffe) and bits 14–26 (mask 0x7ffc000) to be
                    // equal. Bit 0 and bits 27–31 are not compared. Example: source 0x5 and
                    // destination 0x4 give diff 0x1, and both masked tests are zero, so i_1 is 1.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        // The first int is copied only on a match. No relocate method reads or
                        // writes the third int of a record.
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        // The destination's bit 0 becomes 1 only if the source has bit 0 set and a
                        // nonzero value in bits 1–13. Example: source 0x5 gives 0x5 & 0x3ffe =
                        // 0x4, so t_2 is 1. Source 0x1 gives 0x1 & 0x3ffe = 0, so t_2 is 0.
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Only bit 0 of the destination's second int changes. Its bits 1–26
                        // already equal the source's on this path, and bits 27–31 keep the
                        // destination's own values. Example: destination 0x4 with t_2 = 1 becomes
                        // 0x5.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // On a mismatch the destination's first int stays as it was and only its
                        // bit 0 is cleared. Example: source 0x5 against destination 0x6 gives diff
                        // 0x3, and 0x3 & 0x3ffe = 0x2, so the destination becomes 0x6 & ~1 = 0x6.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                // Both cursors advance 12 bytes even when a record was skipped as self-assignment,
                // which keeps source and destination in lockstep.
                _Dest = (Selsavio.GkTypes.CIdFuelLevelMeter*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        // The returned pointer is where the next record after the relocated range would be
        // written.
        return _Dest;
    }

    /// <summary>
    /// Returns a default-constructed tag and ignores both pointer arguments.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetPumpConfigSlotIteratorTag(std.ElemJty* _1, std.ElemJty* _2)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// For each 304-byte record in [_First, _Last), calls DestroyPumpDrvParams on the member at
    /// byte offset 16. The range's distance must be a whole multiple of 304 bytes. _Al_1 and the
    /// tag are not read, and the records' own storage is not freed.
    /// </summary>
    internal static void ClearPumpConfigRange(std.ElemJty* _First, std.ElemJty* _Last, std.NativeRecord68* _Al_1, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            // The guard above keeps an empty range from making any DestroyPumpDrvParams call.
            do
            {
                // Only the member starting 16 bytes into the record is released; the other bytes
                // of the record are not touched here.
                DestroyPumpDrvParams((Selsavio.Cfg.CConfigPumpDrvParams*)((byte*)_First + 16));
                _First = (std.ElemJty*)((byte*)_First + 304);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns a default-constructed tag and ignores both cursor arguments.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetNozzleInfoSlotIteratorTag(std.FieldCursor* _1, std.FieldCursor* _2)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    /// <summary>
    /// For each 112-byte record in [_First, _Last), releases the block held by three int slots at
    /// byte offset 8 and resets those slots to zero. The distance must be a whole multiple of 112
    /// bytes. _Al_1 and the tag are not read.
    /// </summary>
    internal static void ReleaseNozzleInfoRange(std.FieldCursor* _First, std.FieldCursor* _Last, std.NativeRecord71* _Al_1, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            do
            {
                // The member at byte offset 8 is read as three consecutive ints; the first one
                // holds the block address.
                Selsavio.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CNozzleInfoDataStruct_SpecCopy* p = (Selsavio.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CNozzleInfoDataStruct_SpecCopy*)((byte*)_First + 8);
                int* slots = (int*)p;
                // A zero first slot means there is no block, so both OrphanAllIterators and the
                // delete are skipped for that record.
                if (slots[0] != 0)
                {
                    // Runs while the first slot still holds the block address, before the block is
                    // deleted.
                    OrphanAllIterators((std._Container_base0*)p);
                    // The address is stored in a 32-bit int and cast back to a pointer for the
                    // delete.
                    @delete((void*)slots[0]);
                }
                // The three slots are zeroed whether or not a block was released. A second pass
                // over the same range therefore finds slot 0 equal to zero and deletes nothing
                // again.
                slots[0] = 0;
                slots[1] = 0;
                slots[2] = 0;
                // Advances by the 112-byte record size; the loop ends only when the cursor lands
                // exactly on _Last.
                _First = (std.FieldCursor*)((byte*)_First + 112);
            } while (_First != _Last);
        }
    }

    /// <summary>
    /// Relocates CIdFiscalReg records with the same per-record rule as RelocateFuelLevelMeters.
    /// Example: a 36-byte range of 3 records runs the loop 3 times and returns _Dest + 36.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFiscalReg* RelocateFiscalRegs(Selsavio.GkTypes.CIdFiscalReg* _First, Selsavio.GkTypes.CIdFiscalReg* _Last, Selsavio.GkTypes.CIdFiscalReg* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                // A pointer that is equal to its own destination skips straight to the cursor
                // advance.
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Bit 0 is left out of the comparison. Example: source 0x4 and destination 0x5
                    // differ only in bit 0, which still counts as a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        // Both conditions are needed. Example: source 0x2 has bits 1–13 nonzero
                        // but bit 0 clear, so t_2 is 0.
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // The mismatch path clears bit 0 without touching bits 1–31.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdFiscalReg*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdGkDocument records, checking each source record against the existing
    /// destination record before copying.
    /// </summary>
    internal static Selsavio.GkTypes.CIdGkDocument* RelocateGkDocuments(Selsavio.GkTypes.CIdGkDocument* _First, Selsavio.GkTypes.CIdGkDocument* _Last, Selsavio.GkTypes.CIdGkDocument* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Bits 27–31 are ignored. Example: source 0x80000004 against destination 0x4
                    // gives diff 0x80000000, which both masks clear, so it is a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        // On a match the destination takes the source's first int, replacing its
                        // own.
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // On a mismatch the source's first int is dropped for this record.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdGkDocument*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdMisc records; an empty range returns _Dest without writing anything.
    /// </summary>
    internal static Selsavio.GkTypes.CIdMisc* RelocateMiscIds(Selsavio.GkTypes.CIdMisc* _First, Selsavio.GkTypes.CIdMisc* _Last, Selsavio.GkTypes.CIdMisc* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // A difference in bits 14–26 alone is enough to fail. Example: source 0x4000
                    // against destination 0x0 gives diff 0x4000, and 0x4000 & 0x7ffc000 is
                    // nonzero.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Example: destination 0x80000004 with t_2 = 0 stays 0x80000004, because
                        // only bit 0 is replaced.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdMisc*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdFuelPump records. The result is _Dest plus 12 bytes for each source record,
    /// whether or not each record was copied.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFuelPump* RelocateFuelPumps(Selsavio.GkTypes.CIdFuelPump* _First, Selsavio.GkTypes.CIdFuelPump* _Last, Selsavio.GkTypes.CIdFuelPump* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Only the destination's existing second int is compared, so the outcome
                    // depends on what _Dest already holds before the call.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        // Example: source 0x3 has bit 0 set and 0x3 & 0x3ffe = 0x2, so t_2 is 1.
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdFuelPump*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdLocalCard records using the same match test, first-int copy and bit-0 update.
    /// </summary>
    internal static Selsavio.GkTypes.CIdLocalCard* RelocateLocalCards(Selsavio.GkTypes.CIdLocalCard* _First, Selsavio.GkTypes.CIdLocalCard* _Last, Selsavio.GkTypes.CIdLocalCard* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x0 against destination 0x1 gives diff 0x1, a match, so the
                    // first int is copied.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Continuing that example, source 0x0 gives t_2 = 0, so destination 0x1
                        // becomes 0x0.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdLocalCard*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdSalesManager records. Source and destination cursors move together by 12 bytes
    /// per record.
    /// </summary>
    internal static Selsavio.GkTypes.CIdSalesManager* RelocateSalesManagers(Selsavio.GkTypes.CIdSalesManager* _First, Selsavio.GkTypes.CIdSalesManager* _Last, Selsavio.GkTypes.CIdSalesManager* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x7ffc000 against destination 0x3ffc000 gives diff
                    // 0x4000000, which lies inside mask 0x7ffc000, so it is a mismatch.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // Here the destination's first int survives and its bit 0 is cleared,
                        // whatever the source holds.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdSalesManager*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdAccessManager records; a source record at the destination's own address is left
    /// untouched.
    /// </summary>
    internal static Selsavio.GkTypes.CIdAccessManager* RelocateAccessManagers(Selsavio.GkTypes.CIdAccessManager* _First, Selsavio.GkTypes.CIdAccessManager* _Last, Selsavio.GkTypes.CIdAccessManager* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Bits 1–13 must match. Example: source 0x10 against destination 0x0 gives
                    // diff 0x10, and 0x10 & 0x3ffe is nonzero, so it is a mismatch.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // The OR can only set bit 0, because t_2 is either 0 or 1.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdAccessManager*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdModule records with the same rule. The caller gets back the end of the written
    /// range.
    /// </summary>
    internal static Selsavio.GkTypes.CIdModule* RelocateIdModules(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Matching records get the source first int; non-matching ones keep their own
                    // first int with bit 0 cleared.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Example: destination 0x6 matched with source 0x7 gives t_2 = 1, so it
                        // becomes 0x7.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdModule*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdUserActual records; the loop ends when the source cursor reaches _Last exactly.
    /// </summary>
    internal static Selsavio.GkTypes.CIdUserActual* RelocateUserActuals(Selsavio.GkTypes.CIdUserActual* _First, Selsavio.GkTypes.CIdUserActual* _Last, Selsavio.GkTypes.CIdUserActual* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x3ffe against destination 0x3ffe gives diff 0, a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        // With that source, bit 0 is clear, so t_2 is 0 even though bits 1–13 are
                        // all set.
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdUserActual*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdUserToken records; the third int of each destination record keeps whatever it
    /// held before the call.
    /// </summary>
    internal static Selsavio.GkTypes.CIdUserToken* RelocateUserTokens(Selsavio.GkTypes.CIdUserToken* _First, Selsavio.GkTypes.CIdUserToken* _Last, Selsavio.GkTypes.CIdUserToken* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x8000001 against destination 0x1 gives diff 0x8000000,
                    // which is bit 27 and outside both masks, so it is a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Bit 0 is recomputed from the source only on the matching path.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdUserToken*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdCheque records. An empty range skips the loop and returns _Dest.
    /// </summary>
    internal static Selsavio.GkTypes.CIdCheque* RelocateCheques(Selsavio.GkTypes.CIdCheque* _First, Selsavio.GkTypes.CIdCheque* _Last, Selsavio.GkTypes.CIdCheque* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x5 against destination 0xC005 gives diff 0xC000, inside
                    // mask 0x7ffc000, so it is a mismatch.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // Continuing that example, the destination becomes 0xC004.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdCheque*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdBasket records with the same match-then-copy step per 12-byte record.
    /// </summary>
    internal static Selsavio.GkTypes.CIdBasket* RelocateBaskets(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, Selsavio.GkTypes.CIdBasket* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // The two masks together cover bits 1–26, so the match needs all of those bits
                    // to be equal.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Example: source 0x9 gives 0x9 & 0x3ffe = 0x8 with bit 0 set, so t_2 is 1
                        // and the destination's bit 0 is set.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdBasket*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdGoods records; the returned pointer lies 12 × (record count) bytes past _Dest.
    /// </summary>
    internal static Selsavio.GkTypes.CIdGoods* RelocateGoods(Selsavio.GkTypes.CIdGoods* _First, Selsavio.GkTypes.CIdGoods* _Last, Selsavio.GkTypes.CIdGoods* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x2 against destination 0x3 gives diff 0x1, a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Continuing that example, source 0x2 has bit 0 clear, so t_2 is 0 and
                        // destination 0x3 becomes 0x2.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdGoods*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdFuelNozzle records, comparing and writing the first two ints of each 12-byte
    /// record.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFuelNozzle* RelocateFuelNozzles(Selsavio.GkTypes.CIdFuelNozzle* _First, Selsavio.GkTypes.CIdFuelNozzle* _Last, Selsavio.GkTypes.CIdFuelNozzle* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0xFFFF against destination 0xFFFE gives diff 0x1, a match.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        // Continuing that example, source 0xFFFF has bit 0 set and nonzero bits
                        // 1–13, so the destination becomes 0xFFFF.
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdFuelNozzle*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Relocates CIdPayModeToken records with the same per-record rule as the other relocate
    /// methods.
    /// </summary>
    internal static Selsavio.GkTypes.CIdPayModeToken* RelocatePayModeTokens(Selsavio.GkTypes.CIdPayModeToken* _First, Selsavio.GkTypes.CIdPayModeToken* _Last, Selsavio.GkTypes.CIdPayModeToken* _Dest, std._Nonscalar_ptr_iterator_tag _2)
    {
        if (_First != _Last)
        {
            int* p = (int*)_First + 1;
            do
            {
                int* dest = (int*)_Dest;
                if (p - 1 != dest)
                {
                    int i_1;
                    int diff = p[0] ^ dest[1];
                    // Example: source 0x1 against destination 0x4001 gives diff 0x4000, inside
                    // mask 0x7ffc000, so it is a mismatch.
                    if ((diff & 0x3ffe) == 0 && (diff & 0x7ffc000) == 0)
                    {
                        i_1 = 1;
                    }
                    else
                    {
                        i_1 = 0;
                    }
                    if (i_1 != 0)
                    {
                        dest[0] = p[-1];
                        int t_2;
                        int t_1 = p[0];
                        if ((t_1 & 0x1) != 0 && (t_1 & 0x3ffe) != 0)
                        {
                            t_2 = 1;
                        }
                        else
                        {
                            t_2 = 0;
                        }
                        dest[1] = (dest[1] & ~0x1) | t_2;
                    }
                    else
                    {
                        // Continuing that example, the destination becomes 0x4000 and keeps its
                        // first int.
                        dest[1] = dest[1] & ~0x1;
                    }
                }
                _Dest = (Selsavio.GkTypes.CIdPayModeToken*)((byte*)_Dest + 12);
                p = p + 3;
            } while (p - 1 != (int*)_Last);
        }
        // The returned pointer marks where the next record after the relocated range would be
        // written.
        return _Dest;
    }
}
