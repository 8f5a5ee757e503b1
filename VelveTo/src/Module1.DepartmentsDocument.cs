/*
 * Low-level helpers that work on raw memory. Some pack measure kinds, ids and flags into 32-bit
 * words. Others keep reference counts on shared control blocks and tear down department records
 * and vectors. Bit fields are always set with the merge idiom x ^ ((v ^ x) & mask): bits under the
 * mask come from v and every other bit of x is kept. Reference-counted pointers store a control
 * block address in their first word, and the block's first int is its count. Assignment raises the
 * new block's count before it releases the old one. The last release destroys the document struct
 * 4 bytes into the block and frees 80 bytes. Department data items are 392 bytes apart, with their
 * payload at offset 16.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using GK = Selsavio.GkTypes.BasicDefinitions;

#pragma warning disable 1591

partial class Module1
{


    /// <summary>
    /// Declared with unmanaged implementation, so the body lies outside managed code.
    /// ReleaseControlHolder and DestroyControlBlock pass it a size of 80, matching
    /// GetDocumentStructSize.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DeallocateSized(void* p0, uint p1);



    /// <summary>
    /// Writes only the first 4 bytes and returns the same pointer so the call can be chained; bytes
    /// after the first int are left as they were.
    /// </summary>
    internal static unsafe GK.AzjValue* InitEmptyMeasureUnit(GK.AzjValue* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Same as InitEmptyMeasureUnit: only the first int is zeroed and the pointer is returned.
    /// </summary>
    internal static unsafe GK.AzmValue* InitEmptyMeasureValue(GK.AzmValue* a)
    {
        *(int*)a = 0;
        return a;
    }

    internal static unsafe void SetDefaultPrecision(GK.AzkValue* a, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    /// <summary>
    /// Primary kind occupies bits 16-22 (mask 0x7F0000), so only the low 7 bits of Value survive.
    /// Example: a = 0xFFFFFFFF, Value = 3 gives 0xFF83FFFF, with every bit outside 16-22 untouched.
    /// </summary>
    internal static unsafe void SetPrimaryMeasureKind(GK.AzkValue* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((int)Value << 16 ^ *(int*)a) & 0x7F0000;
    }

    /// <summary>
    /// Secondary kind occupies bits 23-29 (mask 0x3F800000), directly above the primary kind.
    /// Example: a = 0 and Value = 2 gives 2 &lt;&lt; 23 = 0x01000000.
    /// </summary>
    internal static unsafe void SetSecondaryMeasureKind(GK.AzkValue* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((int)Value << 23 ^ *(int*)a) & 0x3F800000;
    }

    /// <summary>
    /// Overwrites the whole word rather than merging into it. The secondary kind goes to bits
    /// 23-29, the primary kind to bits 16-22, and bits 0-15 (flag and id) become zero. Example:
    /// primary 5, secondary 2 gives (2 &lt;&lt; 7 | 5) &lt;&lt; 16 = 0x01050000. DefValPrecision
    /// and IsDefPrecisionExist do not reach the stored word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureKindPair* InitMeasureKindPair(Selsavio.GkTypes.MeasureKindPair* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = ((((int)SecondaryMeasureKind & 0x7F) << 7 | (int)PrimaryMeasureKind & 0x7F) << 16);
        return a;
    }

    /// <summary>
    /// Same packing as InitMeasureKindPair, applied to the plain pair type.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureKindPairPlain* InitMeasureKindPairPlain(Selsavio.GkTypes.MeasureKindPairPlain* a, GK.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = ((((int)SecondaryMeasureKind & 0x7F) << 7 | (int)PrimaryMeasureKind & 0x7F) << 16);
        return a;
    }


    internal static unsafe void DestroyMeasureValue(GK.AzkValue* a)
    {
    }

    internal static unsafe void DestroyMeasureUnit(GK.AzjValue* a)
    {
    }

    internal static unsafe void DestroyMeasureSet(GK.AzmValue* a)
    {
    }

    internal static unsafe void DestroyMeasureKindPair(Selsavio.GkTypes.MeasureKindPair* a)
    {
    }

    internal static unsafe void DestroyMeasureKindPairPlain(Selsavio.GkTypes.MeasureKindPairPlain* a)
    {
    }

    /// <summary>
    /// The id takes bits 1-15 (mask 0xFFFE). Bit 0 (the flag) and the kind bits above 15 are kept.
    /// Only the low 15 bits of *Val fit, so Val = 7 stores 0xE in the low word.
    /// </summary>
    internal static unsafe void SetMeasureId(GK.AzkValue* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    /// <summary>
    /// Same 15-bit id field at bits 1-15 as SetMeasureId, for the unit type.
    /// </summary>
    internal static unsafe void SetMeasureUnitId(GK.AzjValue* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    /// <summary>
    /// Same id field, placed below the kinds written by InitMeasureKindPair.
    /// </summary>
    internal static unsafe void SetMeasureKindId(Selsavio.GkTypes.MeasureKindPair* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 0xFFFE);
    }

    /// <summary>
    /// Bit 0 holds the flag; fState is first turned into exactly 0 or 1 so that only that bit
    /// changes.
    /// </summary>
    internal static unsafe void SetDefaultFlag(GK.AzkValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)a = *(int*)a ^ ((*(int*)a ^ b) & 1);
    }

    /// <summary>
    /// Same bit-0 flag as SetDefaultFlag, sitting just under the id set by SetMeasureKindId.
    /// </summary>
    internal static unsafe void SetPrecisionFlag(Selsavio.GkTypes.MeasureKindPair* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)a = *(int*)a ^ ((*(int*)a ^ b) & 1);
    }

    /// <summary>
    /// Clears bits 0-15 (flag and id) and keeps both measure kinds in the high half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureKindPairPlain* ClearMeasureLowWord(Selsavio.GkTypes.MeasureKindPairPlain* a)
    {
        *(int*)a = *(int*)a & unchecked((int)0xFFFF0000);
        return a;
    }

    /// <summary>
    /// Same low-word clear as ClearMeasureLowWord, applied to the tax system word.
    /// </summary>
    internal static unsafe void ClearTaxSystemLowWord(Selsavio.GkTypes.CNumFnsTaxSystem* a)
    {
        *(int*)a = *(int*)a & unchecked((int)0xFFFF0000);
    }

    internal static unsafe void DestroyTaxSystem(Selsavio.GkTypes.CNumFnsTaxSystem* a)
    {
    }

    /// <summary>
    /// Overwrites the whole first word with a fixed constant, so any earlier bits are discarded.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFnsTaxSystem* InitTaxSystem(Selsavio.GkTypes.CNumFnsTaxSystem* a)
    {
        *(int*)a = 1900544;
        return a;
    }


    /// <summary>
    /// Uses two words. Word 0 holds the id value. Word 1 holds the flag in bit 0, the primary kind
    /// in bits 1-13 (mask 0x3FFE) and the secondary kind in bits 14-26 (mask 0x07FFC000), 13 bits
    /// each. Both words are zeroed first so the merges start from zero. Example: primary 4,
    /// secondary 3 gives word 1 = 8 | 0xC000 = 0xC008.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdMeasureKindPair* InitIdMeasureKindPair(Selsavio.GkTypes.IdMeasureKindPair* a, GK.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 0x00003FFE);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 0x07FFC000);
        return a;
    }

    /// <summary>
    /// Packs the two kinds as InitIdMeasureKindPair does, then clears the id value and bit 0 as
    /// ClearIdPair does. The result is an unset id carrying the two kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdMeasurePair* InitIdMeasureKindPairPlain(Selsavio.GkTypes.IdMeasurePair* a, GK.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GK.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 0x00003FFE);
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 0x07FFC000);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        return a;
    }

    internal static GK.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultIdMeasureKind2()
    {
        // Always returns MEASURE_ERROR, whatever the state.
        return GK.CGkTypesMesureKindsDefForId.TMeasureKind.MEASURE_ERROR;
    }

    internal static unsafe void DestroyIdMeasureKindPair(Selsavio.GkTypes.IdMeasureKindPair* a)
    {
    }

    internal static unsafe void DestroyIdMeasurePair(Selsavio.GkTypes.IdMeasurePair* a)
    {
    }

    /// <summary>
    /// Writes only word 0; the flag in word 1 has to be set separately with SetIdFlag.
    /// </summary>
    internal static unsafe void SetIdValue(Selsavio.GkTypes.IdMeasureKindPair* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    /// <summary>
    /// Sets bit 0 of word 1 to exactly 0 or 1; the kind bits above it are kept.
    /// </summary>
    internal static unsafe void SetIdFlag(Selsavio.GkTypes.IdMeasureKindPair* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;

        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((*(int*)((byte*)a + 4) ^ b) & 1);
    }

    /// <summary>
    /// Drops the id value and its flag, keeping the two kinds in word 1.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdMeasurePair* ClearIdPair(Selsavio.GkTypes.IdMeasurePair* a)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        return a;
    }

    /// <summary>
    /// Accepts Val only when it is nonzero and the primary kind is neither 0 nor 1001. In that case
    /// the value is stored and bit 0 is set. Any other input clears both, so an id can never be
    /// present with its flag off.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdMeasurePair* SetDepartmentIdChecked(Selsavio.GkTypes.IdMeasurePair* a, uint Val)
    {
        // Shifting left by 18 brings bit 13 to the sign bit, and the arithmetic shift right by 19
        // drops bit 0. This yields bits 1-13 as a signed primary kind. Example: word 1 = 0xC008
        // gives 0x00200000 after << 18, then 4.
        int kind = (*(int*)((byte*)a + 4) << 18) >> 19;
        if (Val != 0 && kind != 0 && kind != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) | 1;
        }
        else
        {
            *(int*)a = 0;
            *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        }

        return a;
    }

    internal static unsafe void DestroyDepartmentId(Selsavio.GkTypes.CIdDepartment* a)
    {
    }

    internal static unsafe void SetDepartmentIdValue(Selsavio.GkTypes.CIdDepartment* a, uint Val)
    {
        // Treats CIdDepartment as having the same two-word layout as IdMeasurePair, so the same
        // validation applies.
        SetDepartmentIdChecked(((Selsavio.GkTypes.IdMeasurePair*)a), Val);
    }

    internal static unsafe Selsavio.GkTypes.CIdDepartment* InitDepartment(Selsavio.GkTypes.CIdDepartment* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFCA2F) | 0x0000A2E;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xF8003FFF);
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & unchecked((int)0xFFFFFFFE);
        // Val is checked against the primary kind written above, so the kind has to be in place
        // before this call.
        SetDepartmentIdChecked(((Selsavio.GkTypes.IdMeasurePair*)a), Val);
        return a;
    }

    internal static unsafe Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* AssignDocumentDepartments(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* a, Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* b)
    {
        // On self-assignment the pointer swap is skipped, but the two parts below are still
        // assigned.
        if (b != a)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;

            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;
            // When both already share one control block, the counts are left as they are.
            if (h != s)
            {
                if (h == null)
                {
                    *(int*)a = 0;
                }
                else
                {
                    // The source block's count is raised and a is repointed before the old block
                    // is released.
                    InterlockedIncrementNative(((int*)h));
                    *(int**)a = ((int*)h);
                }

                // A null old block makes ReleaseControlHolder return at once, so assigning into an
                // empty pointer is allowed.
                ReleaseControlHolder(s);
            }
        }

        // The part at offset 4 and the part at offset 16 each have their own assignment; these
        // offsets rely on the pointer filling the first 4 bytes.
        AssignAlvKey(((Selsavio.GkTypes.DepartmentsPartA*)(((byte*)a + 4))), ((Selsavio.GkTypes.DepartmentsPartA*)(((byte*)b + 4))));
        AssignKey(((Selsavio.GkTypes.DepartmentsPartB*)(((byte*)a + 16))), ((Selsavio.GkTypes.DepartmentsPartB*)(((byte*)b + 16))));
        return a;
    }

    /// <summary>
    /// The destination comes first (b) and the source second (a). The handling is the same as the
    /// first word of AssignDocumentDepartments: skip on self or same block, increment the new
    /// block, store it, release the old one.
    /// </summary>
    internal static unsafe Selsavio.RefCountedPtr* AssignRefCountedPtr(Selsavio.RefCountedPtr* b, Selsavio.RefCountedPtr* a)
    {
        if (a != b)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if (h != s)
            {
                if (h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    InterlockedIncrementNative(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    /// <summary>
    /// Same reference-count assignment as AssignRefCountedPtr, for the ref type.
    /// </summary>
    internal static unsafe Selsavio.RefCountedRef* AssignRefCountedRef(Selsavio.RefCountedRef* b, Selsavio.RefCountedRef* a)
    {
        if (a != b)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if (h != s)
            {
                if (h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    InterlockedIncrementNative(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    /// <summary>
    /// Same reference-count assignment as AssignRefCountedPtr, for the handle type.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr.SharedHandle* AssignRefCountedHandle(Selsavio.SharedPtr.SharedHandle* b, Selsavio.SharedPtr.SharedHandle* a)
    {
        if (a != b)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if (h != s)
            {
                if (h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    InterlockedIncrementNative(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }

    /// <summary>
    /// Same reference-count assignment as AssignRefCountedPtr, for the raw block holder.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl* AssignRefCountedBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl* b, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl* a)
    {
        if (a != b)
        {
            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

            Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
            if (h != s)
            {
                if (h == null)
                {
                    *(int*)b = 0;
                }
                else
                {
                    InterlockedIncrementNative(((int*)h));
                    *(int**)b = ((int*)h);
                }

                ReleaseControlHolder(s);
            }
        }

        return b;
    }


    /// <summary>
    /// There is no address check, but when a == b both read the same block, so h == s and nothing
    /// changes. Nothing is returned.
    /// </summary>
    internal static unsafe void CopyRefCountedBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl* b, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl* a)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* h = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)a;

        Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* s = *(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock**)b;
        if (h != s)
        {
            if (h == null)
            {
                *(int*)b = 0;
            }
            else
            {
                InterlockedIncrementNative(((int*)h));
                *(int**)b = ((int*)h);
            }

            ReleaseControlHolder(s);
        }
    }

    internal static unsafe void AddControlRef(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        // The reference count is the first int of the control block.
        InterlockedIncrementNative(((int*)a));
    }

    /// <summary>
    /// Decrements the count. At zero it destroys the document struct 4 bytes into the block, frees
    /// the 80-byte block and returns true. Otherwise it returns false. Example: count 2 leaves 1
    /// and returns false; count 1 reaches 0 and the block is freed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseControlHolder(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* pHolder)
    {
        if ((pHolder) == null)
        {
            return false;
        }

        if (InterlockedDecrementNative(((int*)pHolder)) == 0 && ((Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock*)(((byte*)pHolder) + 4))
    != null)
        {
            DestroyDocumentStruct(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)pHolder) + 4)));
            DeallocateSized((pHolder), 80);
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static unsafe void DestroyDepartmentsDocument(Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct* _P)
    {
    }

    internal static unsafe Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct* GetDocumentStructAddress(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        // Every call drops one reference. The struct address comes back only when that drop
        // reaches zero, otherwise null, so this is not a read-only lookup.
        return (InterlockedDecrementNative(((int*)a)) == 0 ? ((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)) : null);
    }

    /// <summary>
    /// Does not look at the count. The caller must ensure no other holder remains, because the
    /// block is freed whether or not pMy is null.
    /// </summary>
    internal static unsafe void DestroyControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* pMy)
    {
        if (pMy != null)
        {
            DestroyDocumentStruct(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)pMy) + 4)));
        }

        DeallocateSized((pMy), 80);
    }

    /// <summary>
    /// Always destroys the struct. Bit 0 of b decides whether the block memory is freed as well: b
    /// = 1 frees it, b = 0 keeps it. a is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* a, uint b)
    {
        DestroyDocumentStruct(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)));
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Runs only the struct teardown; the block memory stays allocated.
    /// </summary>
    internal static unsafe void DestroyControlBlockData(Selsavio.SharedPtr._SharedPtr_Impl.ControlBlock* a)
    {
        DestroyDocumentStruct(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct*)(((byte*)a) + 4)));
    }

    internal static uint GetDocumentStructSize()
    {
        // This matches the 80 bytes passed to DeallocateSized when a block is freed.
        return 80;
    }

    internal static unsafe void DestroyStateObject(std.StateObject* a)
    {
    }

    internal static unsafe void DestroyGoodsFlags(Selsavio.GkTypes.GoodsRecord.CFlags* a)
    {
    }

    /// <summary>
    /// Releases the byte buffer vector held at offset 16 of the record.
    /// </summary>
    internal static unsafe void DestroyGoodsRecord(Selsavio.GkTypes.GoodsRecord* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 16)));
    }

    /// <summary>
    /// CommonRecordA and TypesRecordA keep their buffer at the same offset 16 as GoodsRecord.
    /// </summary>
    internal static unsafe void DestroyCommonRecordA(Selsavio.AgentCommon.CommonRecordA* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyTypesRecordA(Selsavio.DBaseAgent.CTypesDef.TypesRecordA* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyGoodsRecordBFlags(Selsavio.GkTypes.GoodsRecordB.CFlags* a)
    {
    }

    /// <summary>
    /// The B records keep their buffer at offset 8.
    /// </summary>
    internal static unsafe void DestroyGoodsRecordB(Selsavio.GkTypes.GoodsRecordB* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyCommonRecordB(Selsavio.AgentCommon.CommonRecordB* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyTypesRecordB(Selsavio.DBaseAgent.CTypesDef.TypesRecordB* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyWeightRecordFlags(Selsavio.GkTypes.WeightRecord.CFlags* a)
    {
    }

    /// <summary>
    /// Weight records and the C variants also use offset 8.
    /// </summary>
    internal static unsafe void DestroyWeightRecord(Selsavio.GkTypes.WeightRecord* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyCommonRecordC(Selsavio.AgentCommon.CommonRecordC* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyTypesRecordC(Selsavio.DBaseAgent.CTypesDef.TypesRecordC* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 8)));
    }

    internal static unsafe void DestroyGoodsRecordCFlags(Selsavio.GkTypes.GoodsRecordC.CFlags* a)
    {
    }

    /// <summary>
    /// Records of this group keep their buffer at offset 12.
    /// </summary>
    internal static unsafe void DestroyGoodsRecordC(Selsavio.GkTypes.GoodsRecordC* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyCommonRecordD(Selsavio.AgentCommon.CommonRecordD* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyTypesRecordD(Selsavio.DBaseAgent.CTypesDef.TypesRecordD* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyAzaRecordFlags(Selsavio.GkTypes.AzaRecord.CFlags* a)
    {
    }

    /// <summary>
    /// Aza records and the E variants also use offset 12.
    /// </summary>
    internal static unsafe void DestroyAzaRecord(Selsavio.GkTypes.AzaRecord* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyCommonRecordE(Selsavio.AgentCommon.CommonRecordE* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyTypesRecordE(Selsavio.DBaseAgent.CTypesDef.TypesRecordE* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 12)));
    }

    internal static unsafe void DestroyGoodsRecordDFlags(Selsavio.GkTypes.GoodsRecordD.CFlags* a)
    {
    }

    /// <summary>
    /// Records of this group keep their buffer at offset 28.
    /// </summary>
    internal static unsafe void DestroyGoodsRecordD(Selsavio.GkTypes.GoodsRecordD* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 28)));
    }

    internal static unsafe void DestroyCommonRecordF(Selsavio.AgentCommon.CommonRecordF* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 28)));
    }

    internal static unsafe void DestroyTypesRecordF(Selsavio.DBaseAgent.CTypesDef.TypesRecordF* a)
    {
        ClearVector(((std.ByteBufferKv*)(((byte*)a) + 28)));
    }

    /// <summary>
    /// The department data sits 16 bytes into each list node or item.
    /// </summary>
    internal static unsafe void DestroyDepartmentDataList(std.DepartmentDataList* a)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataItem(std.DepartmentDataItem* a)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
    }

    /// <summary>
    /// Follows the same rule as DeleteControlBlock: the data is always destroyed, and bit 0 of b
    /// decides whether the item memory is freed.
    /// </summary>
    internal static unsafe void* DeleteDepartmentDataItem(std.DepartmentDataItem* a, uint b)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    internal static unsafe void DestroyDepartmentDataAt(std.DepartmentDataItem* _Ptr)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Ptr) + 16)));
    }

    /// <summary>
    /// The allocator argument is not read; only the item's payload is destroyed.
    /// </summary>
    internal static unsafe void DestroyDepartmentDataAlloc(std.NativeBag* a, std.DepartmentDataItem* _Ptr)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Ptr) + 16)));
    }

    internal static unsafe void DestroyDepartmentDataAllocDest(std.NativeBag* _Alval, std.DepartmentDataItem* _Pdest)
    {
        DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_Pdest) + 16)));
    }

    /// <summary>
    /// Walks the half-open range [_First, _Last) in 392-byte steps, and equal ends mean an empty
    /// range. Example: _First = 1000 and _Last = 1784 destroy the payloads at 1016 and 1408. _Last
    /// must be reachable from _First in 392-byte steps for the loop to stop.
    /// </summary>
    internal static unsafe void DestroyDepartmentDataRange(std.DepartmentDataItem* _First, std.DepartmentDataItem* _Last, std.NativeBag* _Al, std._Nonscalar_ptr_iterator_tag unnamed3)
    {
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)_First) + 16)));
                _First = (std.DepartmentDataItem*)(((byte*)_First) + 392);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Returns a default tag value, whatever the two pointers are.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetRangeIteratorTag(std.DepartmentDataItem* a, std.DepartmentDataItem* b)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Same 392-byte walk as DestroyDepartmentDataRange; the allocator is not read.
    /// </summary>
    internal static unsafe void DestroyDepartmentDataRangeAlloc(std.DepartmentDataItem* _First, std.DepartmentDataItem* _Last, std.NativeBag* _Al)
    {
        std.DepartmentDataItem* a = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)a) + 16)));
                a = (std.DepartmentDataItem*)(((byte*)a) + 392);
            }
            while (a != _Last);
        }
    }

    /// <summary>
    /// Same walk again; the vector argument is not read.
    /// </summary>
    internal static unsafe void DestroyDepartmentDataRangeCopy(std.DepartmentDataVector* a, std.DepartmentDataItem* _First, std.DepartmentDataItem* _Last)
    {
        std.DepartmentDataItem* b = _First;
        if (_First != _Last)
        {
            do
            {
                DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)b) + 16)));
                b = (std.DepartmentDataItem*)(((byte*)b) + 392);
            }
            while (b != _Last);
        }
    }

    /// <summary>
    /// Frees the item memory with delete; the allocator and count arguments do not affect the call.
    /// </summary>
    internal static unsafe void DeallocateDepartmentData(std.NativeBag* a, std.DepartmentDataItem* _Ptr, uint unnamed1)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The vector uses three words: buffer start, end of used items, and a third word. Only a
    /// non-null buffer is walked and freed. All three words are zeroed afterwards, so clearing an
    /// empty or already cleared vector just writes zeros again.
    /// </summary>
    internal static unsafe void ClearDepartmentDataVector(std.DepartmentDataVector* a)
    {
        if (*(int**)a != null)
        {
            // Iterators are detached before any element is destroyed or the buffer is freed.
            OrphanAllIterators(((std._Container_base0*)a));
            std.DepartmentDataItem* b;
            std.DepartmentDataItem* h = *(std.DepartmentDataItem**)(((byte*)a) + 4);

            b = ((std.DepartmentDataItem*)(*(int**)a));
            if (b != h)
            {
                do
                {
                    DestroyDepartmentData(((Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData*)(((byte*)b) + 16)));
                    b = (std.DepartmentDataItem*)(((byte*)b) + 392);
                }
                while (b != h);
            }

            // The buffer is freed only after every used element has been destroyed.
            delete(((*(int**)a)));
        }

        *(int*)a = 0;
        *(int*)(((byte*)a) + 4) = 0;
        *(int*)(((byte*)a) + 8) = 0;
    }

    internal static unsafe void ResetDepartmentDataVector(std.DepartmentDataVector* a)
    {
        // Delegates fully to ClearDepartmentDataVector, so the result is the same empty, zeroed
        // vector.
        ClearDepartmentDataVector(a);
    }



    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsRecordFlagSet(Selsavio.GkTypes.GoodsRecord* a)
    {
        // Reads bit 2 of the flags word at offset 12. Example: a flags word of 4 gives true, 3
        // gives false.
        return ((((*(int*)(((byte*)a) + 12)) >> 2) & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGoodsFlagSet(Selsavio.GkTypes.GoodsRecord.CFlags* a)
    {
        // Same bit-2 test, applied directly to a flags word. GoodsRecord keeps this word at offset
        // 12.
        return ((((*(int*)a) >> 2) & 1) != 0 ? true : false);
    }

    internal static uint GetFlagsSize()
    {
        // A flags value is one 4-byte word, the single int that the tests above read.
        return 4;
    }








    /// <summary>
    /// Copies nothing and returns the destination so assignments can chain; the same holds for the
    /// other empty Assign helpers below.
    /// </summary>
    [SpecialName]
    internal static unsafe std.NativeBagDelta* AssignStdBdg(std.NativeBagDelta* a, std.NativeBagDelta* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.NativeBagJoin* AssignStdBdj(std.NativeBagJoin* a, std.NativeBagJoin* b)
    {
        return a;
    }

    /// <summary>
    /// Copies only the first int of the status from b into a.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* AssignSendStatus(Selsavio.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* a, Selsavio.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    /// <summary>
    /// Copies only the first int of the flags from b into a.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* AssignUploadDataValueFlags(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* a, Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    /// <summary>
    /// Copies only the first int of the error from b into a.
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* AssignUploadError(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* a, Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* b)
    {
        *(int*)a = *(int*)b;
        return a;
    }

    internal static unsafe void DestroySendStatus2(Selsavio.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* a)
    {
    }

    internal static unsafe void DestroyUploadDataValueFlags(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* a)
    {
    }

    internal static unsafe void DestroyUploadError(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* a)
    {
    }

    [SpecialName]
    internal static unsafe std.NativeBagSlot* AssignStdBes(std.NativeBagSlot* a, std.NativeBagSlot* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.NativeBagFrame* AssignStdBff(std.NativeBagFrame* a, std.NativeBagFrame* b)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe std.NativeBagIndex* AssignStdBie(std.NativeBagIndex* a, std.NativeBagIndex* b)
    {
        return a;
    }

    /// <summary>
    /// Zeroes the three words of the new object; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.StdBjb* InitStdBjb(std.StdBjb* a, std.NativeBagMerge* _Al)
    {
        *(int*)a = 0;
        *(int*)(((byte*)a) + 4) = 0;
        *(int*)(((byte*)a) + 8) = 0;
        return a;
    }

    [SpecialName]
    internal static unsafe std.NativeBagMerge* AssignStdBgm(std.NativeBagMerge* a, std.NativeBagMerge* b)
    {
        return a;
    }

    internal static unsafe uint GetStdBgmMaxSize(std.NativeBagMerge* a)
    {
        // Returns a fixed constant whatever the allocator is; GetStdBgoMaxSize returns the same
        // value.
        return 25565281;
    }

    internal static unsafe uint GetStdBgoMaxSize(std.StdBgo* a)
    {
        return 25565281;
    }

    internal static unsafe std.StdBgk* AllocateStdBgk(std.NativeBagMerge* a, uint _Count)
    {
        // Forwards the count and passes 0 as the second argument.
        return AllocateStdBgkNodes(_Count, 0);
    }

    internal static unsafe uint GetStdBgoCount(std.StdBgo* a)
    {
        // The count is the byte distance between the first two words divided by a 168-byte element
        // size. Example: a span of 504 bytes gives 3.
        return (uint)((((*((int*)(((byte*)a) + 4)) - *(int*)a)) / 168));
    }

    internal static unsafe std.StdAcb* AdvanceStdAcb(std.StdAcb* a)
    {
        *(int*)a = (*(int*)a + 168);
        return a;
    }

    internal static unsafe void ResetStdAcb(std.StdAcb* a, std.StdAcb* b)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualsStdAcb(std.StdAcb* a, std.StdAcb* _Right)
    {
        // Two iterators are equal when their first words, the positions, match.
        return (*(int*)a == *(int*)_Right ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualsStdAcb(std.StdAcb* a, std.StdAcb* _Right)
    {
        // The exact negation of EqualsStdAcb, comparing the same first word.
        return ((*(int*)a != *(int*)_Right ? 1 : 0) != 0 ? true : false);
    }
}
