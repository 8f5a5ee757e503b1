/*
 * Reads and writes packed bit fields inside native record layouts through raw pointers, alongside
 * a few list-iterator, reference-count and teardown helpers. Several key layouts keep a 32-bit
 * value word at offset 0 and a flag word at offset 4. In that flag word, bit 0 marks the value as
 * set, and bits 1..13 plus a 13-bit measure-kind field at bits 14..26 are what the AreEquivalent
 * checks compare. Each Assign method pairs an equivalence check with an emptiness check: when keys
 * differ it only clears bit 0 of the destination, and when they match it copies the value and
 * recomputes bit 0 from the source. Thin wrappers reinterpret other identifier types as one of
 * these layouts and forward to a shared assigner, so those types must match it byte for byte.
 */
#nullable disable

using System;
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using BasicDefinitions = Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
    /// <summary>
    /// Returns the address of the pointer-sized field 8 bytes into a node, so a caller can read or
    /// overwrite the link stored there in place rather than a copy of it.
    /// </summary>
    internal unsafe static std.NodeList._Node** NodeNextLink(std.NodeList._Node* _Pnode)
    {
        return (std.NodeList._Node**)((byte*)_Pnode + 8);
    }
    /// <summary>
    /// Resets through the base-iterator routine by reinterpreting the pointer as its base type,
    /// then returns the same pointer so the call can be chained.
    /// </summary>
    internal unsafe static std.NodeListIterator* ResetIterator(std.NodeListIterator* a)
    {
        ResetBaseIterator((std.NodeListIteratorBase*)a);
        return a;
    }
    /// <summary>
    /// Copies the 32-bit word at offset 4 of the holder into the first word of iterator b and
    /// returns b; this is the same word GetListHead treats as an address.
    /// </summary>
    internal unsafe static std.NodeListConstIterator* CopyHeaderValue(std.NodeListHolder* a, std.NodeListConstIterator* b)
    {
        *(int*)b = *(int*)((byte*)a + 4);
        return b;
    }
    /// <summary>
    /// Points the iterator at _Pnode by writing the node address as a 32-bit value into the
    /// iterator's first word, then returns a for chaining.
    /// </summary>
    internal unsafe static std.NodeListIteratorBase* InitIteratorToNode(std.NodeListIteratorBase* a, std.NodeList._Node* _Pnode, std.NodeListValue* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }
    /// <summary>
    /// Same single-word store as InitIteratorToNode, typed for the mutable iterator.
    /// </summary>
    internal unsafe static std.NodeListIterator* InitContainerIterator(std.NodeListIterator* a, std.NodeList._Node* _Pnode, std.NodeListValue* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }
    /// <summary>
    /// Same single-word store, typed for the const iterator.
    /// </summary>
    internal unsafe static std.NodeListConstIterator* InitNodeIterator(std.NodeListConstIterator* a, std.NodeList._Node* _Pnode, std.NodeListValue* _Plist)
    {
        *(int*)a = (int)_Pnode;
        return a;
    }
    /// <summary>
    /// Reinterprets the node as a pointer to its own first field at offset 0, the counterpart of
    /// NodeNextLink's offset 8.
    /// </summary>
    internal unsafe static std.NodeList._Node** NodeAsPointer(std.NodeList._Node* _Pnode)
    {
        return (std.NodeList._Node**)_Pnode;
    }
    /// <summary>
    /// Reads the 32-bit word at offset 4 of the holder and returns it reinterpreted as a
    /// node-pointer address.
    /// </summary>
    internal unsafe static std.NodeList._Node** GetListHead(std.NodeListHolder* a)
    {
        return (std.NodeList._Node**)(*(int*)((byte*)a + 4));
    }
    /// <summary>
    /// Tears the container down by handing it, reinterpreted as a holder, to DestroyListHolder.
    /// </summary>
    internal unsafe static void DestroyList(std.NodeListContainer* a)
    {
        DestroyListHolder((std.NodeListHolder*)a);
    }
    /// <summary>
    /// Forwards the counter to InterlockedDecrementNative and returns whatever that call returns.
    /// </summary>
    internal unsafe static int IncrementRefCount2(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }
    /// <summary>
    /// Compares the flag words at offset 4 under masks 0x3FFE (bits 1..13) and 0x07FFC000 (bits
    /// 14..26, the measure kind) and returns true only when both fields match. Bit 0 and bits
    /// 27..31 are ignored, so keys that differ only in their set flag still count as equivalent.
    /// Example: 0x00004003 against 0x00004002 gives XOR 1, both masked results 0, so true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEquivalentKeys(BasicDefinitions.AkhMeasureStruct* b, DepartmentsPartB* a)
    {
        bool ShouldDestroyOtherValue;
        if (((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              16382)
            ==
            0 &&
            ((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              134201344)
            ==
            0)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Clears only bit 0 of the flag word at offset 4, because -2 has every bit set except bit 0;
    /// the value word and the other flag bits are left as they were.
    /// </summary>
    internal unsafe static DepartmentsPartB* ClearNilFlag(DepartmentsPartB* a)
    {
        *(int*)((byte*)a + 4) &= -2;
        return a;
    }
    /// <summary>
    /// Returns the value word at offset 0 unchanged, reinterpreted as unsigned.
    /// </summary>
    internal unsafe static uint GetRawValue(DepartmentsPartB* a)
    {
        return (uint)(*(int*)a);
    }
    /// <summary>
    /// Returns false only when bit 0 of the flag word is set and bits 1..13 are not all zero. Every
    /// other case, including a flag word of 0, yields true; the byte test at offset 4 reads the low
    /// byte of that same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEndMarker(DepartmentsPartB* a)
    {
        bool IsSpecifiedNode;
        if ((((byte*)a)[4] & 1) != 0 && (((*(int*)((byte*)a + 4))) & 16382) != 0)
        {
            IsSpecifiedNode = false;
        }
        else
        {
            IsSpecifiedNode = true;
        }
        return IsSpecifiedNode;
    }
    /// <summary>
    /// Self-assignment returns b untouched. For distinct operands with non-equivalent keys, only
    /// bit 0 of b's flag word is cleared, and b's value word and other flag bits stay. With
    /// equivalent keys, the value word is copied and bit 0 is recomputed from a.
    /// </summary>
    internal unsafe static DepartmentsPartB* AssignKey(DepartmentsPartB* b, DepartmentsPartB* a)
    {
        if ((a) != b)
        {
            // b is read through the AkhMeasureStruct layout, and the comparison uses only its flag
            // word at offset 4.
            if (!AreEquivalentKeys((BasicDefinitions.AkhMeasureStruct*)b, a))
            {
                *(int*)((byte*)b + 4) &= -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                int Value;
                // Value ends up 1 exactly when IsEndMarker(a) is false, that is, when a has bit 0
                // set and a nonzero field in bits 1..13.
                byte Left = (byte)(
                                    !IsEndMarker(a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)((byte*)b + 4) ^= (*(int*)((byte*)b + 4) ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Reinterprets both identifiers as DepartmentsPartB and forwards to AssignKey, so FlagValueE
    /// must share that layout, with the value word at 0 and the flag word at 4.
    /// </summary>
    internal unsafe static FlagValueE* AssignIdentifier(FlagValueE* b, FlagValueE* a)
    {
        AssignKey((DepartmentsPartB*)b, (DepartmentsPartB*)a);
        return b;
    }
    /// <summary>
    /// Same forwarding for CIdUserActual; b is returned whichever branch AssignKey took.
    /// </summary>
    internal unsafe static CIdUserActual* AssignUserId(CIdUserActual* b, CIdUserActual* a)
    {
        AssignKey((DepartmentsPartB*)b, (DepartmentsPartB*)a);
        return b;
    }
    /// <summary>
    /// Extracts bits 14..26 of the flag word at offset 4. The left shift by 5 drops bits 27..31,
    /// and the arithmetic right shift by 19 leaves 13 bits, sign-extended from bit 26. Example:
    /// word 0x00018000 shifted left 5 is 0x00300000, then shifted right 19 is 6, which is compared
    /// with MeasureKind.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasMeasureKind(BasicDefinitions.AkhMeasureStruct* a, BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind)
    {
        return (*(int*)((byte*)a + 4) << 5 >> 19) ==
               (int)MeasureKind;
    }
    /// <summary>
    /// Same 13-bit field, but read from offset 0, because a FlagValue starts with the flag word
    /// itself.
    /// </summary>
    internal unsafe static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKind(BasicDefinitions.FlagValue* a)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)a << 5 >> 19);
    }
    /// <summary>
    /// Same extraction as HasMeasureKind, returning the field instead of comparing it.
    /// </summary>
    internal unsafe static BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindOf(BasicDefinitions.AkhMeasureStruct* a)
    {
        return (BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)((byte*)a + 4) << 5 >> 19);
    }
    /// <summary>
    /// Same two masks and the same test as AreEquivalentKeys, applied to the DepartmentsPartA
    /// layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEquivalentKeysAlv(BasicDefinitions.AkhMeasureStruct* b, DepartmentsPartA* a)
    {
        bool ShouldDestroyOtherValue;
        if (((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              16382)
            ==
            0 &&
            ((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              134201344)
            ==
            0)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Tests bit 27 of the word at offset 0, the bit just above the measure-kind field; the
    /// equivalence checks do not compare it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasDeletedFlag(BasicDefinitions.FlagValue* a)
    {
        return ((*(int*)a >> 27 & 1) !=
                0);
    }
    /// <summary>
    /// Clears bit 0 of the flag word at offset 4 of a DepartmentsPartA, leaving the rest.
    /// </summary>
    internal unsafe static DepartmentsPartA* ClearNilFlagAlv(DepartmentsPartA* a)
    {
        *(int*)((byte*)a + 4) &= -2;
        return a;
    }
    /// <summary>
    /// Mirrors AssignKey for DepartmentsPartA. The difference is that bit 0 of b becomes 1 when
    /// IsActiveStatus(a) returns false and 0 when it returns true.
    /// </summary>
    internal unsafe static DepartmentsPartA* AssignAlvKey(DepartmentsPartA* b, DepartmentsPartA* a)
    {
        if ((a) != b)
        {
            if (!AreEquivalentKeysAlv((BasicDefinitions.AkhMeasureStruct*)b, a))
            {
                *(int*)((byte*)b + 4) &= -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                int Value;
                byte Left = (byte)(
                                    !IsActiveStatus(a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)((byte*)b + 4) ^= (*(int*)((byte*)b + 4) ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Forwards through the DepartmentsPartA layout, so MeasureIdValue must place its value and
    /// flag words where AssignAlvKey reads them.
    /// </summary>
    internal unsafe static MeasureIdValue* AssignAlwKey(MeasureIdValue* b, MeasureIdValue* a)
    {
        AssignAlvKey((DepartmentsPartA*)b, (DepartmentsPartA*)a);
        return b;
    }
    /// <summary>
    /// Same forwarding for CIdGkDocument.
    /// </summary>
    internal unsafe static CIdGkDocument* AssignDocumentId2(CIdGkDocument* b, CIdGkDocument* a)
    {
        AssignAlvKey((DepartmentsPartA*)b, (DepartmentsPartA*)a);
        return b;
    }
    /// <summary>
    /// Tests bit 2 of the word at offset 4; the mask for that bit is the 4 that GetAvaFlagMask
    /// returns.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAvaFlagSet(ItemFlags* a)
    {
        return ((*(int*)((byte*)a + 4) >> 2 & 1) !=
                0);
    }
    /// <summary>
    /// Same bit-2 test, but on a CFlags that begins with the flag word, so it reads offset 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAvaFlagsBitSet(ItemFlags.CFlags* a)
    {
        return ((*(int*)a >> 2 & 1) !=
                0);
    }
    internal static uint GetAvaFlagMask()
    {
        return 4u;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoDepartmentValue(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments.CDepartment* a)
    {
        // Inverts HasDepartmentValue, so it is true exactly when that call returns false.
        return !HasDepartmentValue(a);
    }
    /// <summary>
    /// Has an empty body, so calling it leaves the record unchanged; the same holds for the five
    /// siblings below.
    /// </summary>
    internal unsafe static void ResetAyj(Selsavio.DBaseAgent.CTypesDef.AgentRecordJ* a)
    {
    }
    internal unsafe static void ResetAyl(Selsavio.DBaseAgent.CTypesDef.AgentRecordL* a)
    {
    }
    internal unsafe static void ResetAyk(Selsavio.DBaseAgent.CTypesDef.AgentRecordK* a)
    {
    }
    internal unsafe static void ResetAym(Selsavio.DBaseAgent.CTypesDef.AgentRecordM* a)
    {
    }
    internal unsafe static void ResetAyn(Selsavio.DBaseAgent.CTypesDef.AgentRecordN* a)
    {
    }
    internal unsafe static void ResetAyo(Selsavio.DBaseAgent.CTypesDef.AgentRecordO* a)
    {
    }
    /// <summary>
    /// Tests bit 0 of the flags word at offset 24 of a GoodsRecordD; its two siblings test bits 1
    /// and 3 of that same word, and bit 2 is not read here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvOptionOne(GoodsRecordD* a)
    {
        return (*(int*)((byte*)a + 24) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvOptionTwo(GoodsRecordD* a)
    {
        return ((*(int*)((byte*)a + 24) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvOptionFour(GoodsRecordD* a)
    {
        return ((*(int*)((byte*)a + 24) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// WeightRecord keeps its flags word at offset 4; this group reads bits 0, 1 and 3 of it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywOptionOne(WeightRecord* a)
    {
        return (*(int*)((byte*)a + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywOptionTwo(WeightRecord* a)
    {
        return ((*(int*)((byte*)a + 4) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywOptionFour(WeightRecord* a)
    {
        return ((*(int*)((byte*)a + 4) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// GoodsRecord keeps its flags word at offset 12; this group reads bits 0, 1 and 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxOptionOne(GoodsRecord* a)
    {
        return (*(int*)((byte*)a + 12) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxOptionTwo(GoodsRecord* a)
    {
        return ((*(int*)((byte*)a + 12) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxOptionFour(GoodsRecord* a)
    {
        return ((*(int*)((byte*)a + 12) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// GoodsRecordB keeps its flags word at offset 4; this group reads bits 0, 1 and 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyOptionOne(GoodsRecordB* a)
    {
        return (*(int*)((byte*)a + 4) & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyOptionTwo(GoodsRecordB* a)
    {
        return ((*(int*)((byte*)a + 4) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyOptionFour(GoodsRecordB* a)
    {
        return ((*(int*)((byte*)a + 4) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// GoodsRecordC keeps its flags word at offset 8; this group reads bits 0, 1 and 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzOptionOne(GoodsRecordC* a)
    {
        return ((*(int*)((byte*)a + 8) & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzOptionTwo(GoodsRecordC* a)
    {
        return ((*(int*)((byte*)a + 8) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzOptionFour(GoodsRecordC* a)
    {
        return ((*(int*)((byte*)a + 8) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// AzaRecord keeps its flags word at offset 8; this group reads bits 0, 1 and 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaOptionOne(AzaRecord* a)
    {
        return ((*(int*)((byte*)a + 8) & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaOptionTwo(AzaRecord* a)
    {
        return ((*(int*)((byte*)a + 8) >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaOptionFour(AzaRecord* a)
    {
        return ((*(int*)((byte*)a + 8) >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// Empty body; the record is left unchanged, as with the five siblings that follow.
    /// </summary>
    internal unsafe static void ResetAgentYp(Selsavio.AgentCommon.AgentCommonRecordP* a)
    {
    }
    internal unsafe static void ResetAgentYq(Selsavio.AgentCommon.AgentCommonRecordQ* a)
    {
    }
    internal unsafe static void ResetAgentYr(Selsavio.AgentCommon.AgentCommonRecordR* a)
    {
    }
    internal unsafe static void ResetAgentYs(Selsavio.AgentCommon.AgentCommonRecordS* a)
    {
    }
    internal unsafe static void ResetAgentYt(Selsavio.AgentCommon.AgentCommonRecordT* a)
    {
    }
    internal unsafe static void ResetAgentYu(Selsavio.AgentCommon.AgentCommonRecordU* a)
    {
    }
    /// <summary>
    /// The CFlags readers test the same bits 0, 1 and 3 as the record readers above, but at offset
    /// 0, since a CFlags starts with the flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvFlagsOptionOne(GoodsRecordD.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvFlagsOptionTwo(GoodsRecordD.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyvFlagsOptionFour(GoodsRecordD.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywFlagsOptionOne(WeightRecord.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywFlagsOptionTwo(WeightRecord.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAywFlagsOptionFour(WeightRecord.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxFlagsOptionOne(GoodsRecord.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxFlagsOptionTwo(GoodsRecord.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyxFlagsOptionFour(GoodsRecord.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyFlagsOptionOne(GoodsRecordB.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyFlagsOptionTwo(GoodsRecordB.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyyFlagsOptionFour(GoodsRecordB.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzFlagsOptionOne(GoodsRecordC.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzFlagsOptionTwo(GoodsRecordC.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAyzFlagsOptionFour(GoodsRecordC.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaFlagsOptionOne(AzaRecord.CFlags* a)
    {
        return (*(int*)a & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaFlagsOptionTwo(AzaRecord.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) !=
                0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzaFlagsOptionFour(AzaRecord.CFlags* a)
    {
        return ((*(int*)a >> 3 & 1) !=
                0);
    }
    /// <summary>
    /// Each of these five size getters returns the constant 8.
    /// </summary>
    internal static uint GetLargeSlotSize()
    {
        return 8u;
    }
    internal static uint GetMediumSlotSize()
    {
        return 8u;
    }
    internal static uint GetSmallSlotSize()
    {
        return 8u;
    }
    internal static uint GetTinySlotSize()
    {
        return 8u;
    }
    internal static uint GetPaddedSlotSize()
    {
        return 8u;
    }
    /// <summary>
    /// Runs DestroyDocumentDepartments first, then frees the object only when bit 0 of b is set;
    /// with bit 0 clear, the memory stays with the caller. The pointer passed in is returned either
    /// way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal unsafe static void* DeleteDocumentDepartments(Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* a, uint b)
    {
        DestroyDocumentDepartments(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Extracts the 15-bit field at bits 1..15: the shift by 1 drops bit 0 and mask 32767 keeps 15
    /// bits. Example: word 0x0000000B gives 11 &gt;&gt; 1 = 5, and 5 &amp; 32767 = 5; the three
    /// siblings do the same for their types.
    /// </summary>
    internal unsafe static uint GetAzdIndex(NumItem* a)
    {
        return (uint)(*(int*)a >> 1 & 32767);
    }
    internal unsafe static uint GetAzeIndex(NativeFnsItemTypeNumId* a)
    {
        return (uint)(*(int*)a >> 1 & 32767);
    }
    internal unsafe static uint GetAzfIndex(MeasureKindPair* a)
    {
        return (uint)(*(int*)a >> 1 & 32767);
    }
    internal unsafe static uint GetAzgIndex(MeasureKindPairPlain* a)
    {
        return (uint)(*(int*)a >> 1 & 32767);
    }
    /// <summary>
    /// Returns true only when bit 0 of the word at offset 4 is set and bits 1..13 are nonzero,
    /// which is the inverse of IsEndMarker's result on the same layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzhInvalid(IdMeasurePair* a)
    {
        int ShouldDestroyOtherValue;
        if ((((byte*)a)[4] & 1) != 0 && (((*(int*)((byte*)a + 4))) & 16382) != 0)
        {
            ShouldDestroyOtherValue = 0;
        }
        else
        {
            ShouldDestroyOtherValue = 1;
        }
        return (byte)ShouldDestroyOtherValue == 0;
    }
    internal unsafe static uint GetAziRawValue(IdMeasureKindPair* a)
    {
        return (uint)(*(int*)a);
    }
    /// <summary>
    /// Returns the value word at offset 0 only when IsAzhInvalid is true, otherwise 0. Example:
    /// flag word 0x00000003 has bit 0 set and bit 1 set, so the value is returned; a flag word of
    /// 0x00000002 gives 0.
    /// </summary>
    internal unsafe static uint GetAzhValueOrZero(IdMeasurePair* a)
    {
        int Node;
        if (!IsAzhInvalid(a))
        {
            Node = 0;
        }
        else
        {
            Node = *(int*)a;
        }
        return (uint)Node;
    }
    /// <summary>
    /// Masks 1, 2 and 8 in this group are the single-bit masks for bits 0, 1 and 3, the bits the
    /// Option and FlagsOption readers test.
    /// </summary>
    internal static uint GetMaskTwoFirst()
    {
        return 2u;
    }
    internal static uint GetMaskOneFirst()
    {
        return 1u;
    }
    internal static uint GetMaskTwoSecond()
    {
        return 2u;
    }
    internal static uint GetMaskOneSecond()
    {
        return 1u;
    }
    internal static uint GetMaskTwoThird()
    {
        return 2u;
    }
    internal static uint GetMaskOneThird()
    {
        return 1u;
    }
    internal static uint GetMaskTwoFourth()
    {
        return 2u;
    }
    internal static uint GetMaskOneFourth()
    {
        return 1u;
    }
    internal static uint GetMaskEight()
    {
        return 8u;
    }
    internal static uint GetMaskTwoFifth()
    {
        return 2u;
    }
    internal static uint GetMaskOneFifth()
    {
        return 1u;
    }
    internal static uint GetMaskTwoSixth()
    {
        return 2u;
    }
    internal static uint GetMaskOneSixth()
    {
        return 1u;
    }
    /// <summary>
    /// Compares bits 16..22 (0x007F0000) and bits 23..29 (0x3F800000) of the single word at offset
    /// 0 and returns true only when both match. Bits 0..15 and 30..31 are ignored, so this layout
    /// packs value and flag into one word instead of two.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEquivalentAzfKeys(BasicDefinitions.AzjValue* b, MeasureKindPair* a)
    {
        bool ShouldDestroyOtherValue;
        if (((*(int*)a ^ *(int*)b) & 8323072) ==
            0 &&
            ((*(int*)a ^ *(int*)b) & 1065353216)
            ==
            0)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Clears bit 0 of the one packed word; the value field in bits 1..15 and the compared bits
    /// above it are kept.
    /// </summary>
    internal unsafe static MeasureKindPair* ClearAzfNilFlag(MeasureKindPair* a)
    {
        *(int*)a &= -2;
        return a;
    }
    /// <summary>
    /// Same 15-bit field at bits 1..15 as GetAzfIndex.
    /// </summary>
    internal unsafe static uint GetAzfCode(MeasureKindPair* a)
    {
        return (uint)(*(int*)a >> 1 & 32767);
    }
    /// <summary>
    /// Returns false only when bit 0 is set and bits 16..22 are nonzero; any other word, including
    /// 0, counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAzfEmpty(MeasureKindPair* a)
    {
        bool ShouldDestroyOtherValue;
        uint Index = (uint)(*(int*)a);
        if ((1u & Index) != 0u && ((Index & 8323072u) !=
                                        0u))
        {
            ShouldDestroyOtherValue = false;
        }
        else
        {
            ShouldDestroyOtherValue = true;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// On one packed word: for equivalent keys it copies bits 1..15 from a (mask 0xFFFE) and then
    /// sets bit 0 from IsAzfEmpty(a). Bits 16..31 of b are kept, and bits 16..29 already equal a's
    /// by the check. Non-equivalent keys only clear bit 0.
    /// </summary>
    internal unsafe static MeasureKindPair* AssignAzfKey(MeasureKindPair* b, MeasureKindPair* a)
    {
        if ((b) != a)
        {
            if (!AreEquivalentAzfKeys((BasicDefinitions.AzjValue*)b, a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int Value;
                byte Left = (byte)(
                                    !IsAzfEmpty(a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)b = *(int*)b ^ (*(int*)b ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Same logic as AssignAzfKey, reading MeasureKindPairPlain through the MeasureKindPair layout
    /// for both the equivalence and emptiness checks.
    /// </summary>
    internal unsafe static MeasureKindPairPlain* AssignAzgKey(MeasureKindPairPlain* b, MeasureKindPairPlain* a)
    {
        if ((b) != a)
        {
            if (!AreEquivalentAzfKeys((BasicDefinitions.AzjValue*)b, (MeasureKindPair*)a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int Value;
                byte Left = (byte)(
                                    !IsAzfEmpty((MeasureKindPair*)a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)b = *(int*)b ^ (*(int*)b ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Same logic again for CNumFnsTaxSystem, which must share the MeasureKindPair single-word
    /// layout.
    /// </summary>
    internal unsafe static CNumFnsTaxSystem* AssignNumFnsTaxSystem(CNumFnsTaxSystem* b, CNumFnsTaxSystem* a)
    {
        if ((a) != b)
        {
            if (!AreEquivalentAzfKeys((BasicDefinitions.AzjValue*)b, (MeasureKindPair*)a))
            {
                *(int*)b &= -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                int Value;
                byte Left = (byte)(
                                    !IsAzfEmpty((MeasureKindPair*)a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)b = *(int*)b ^ (*(int*)b ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Same masks over the offset-4 flag word as AreEquivalentKeys, for IdMeasureKindPair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEquivalentAziKeys(BasicDefinitions.AkhMeasureStruct* b, IdMeasureKindPair* a)
    {
        bool ShouldDestroyOtherValue;
        if (((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              16382)
            ==
            0 &&
            ((*(int*)((byte*)a + 4) ^ *(int*)((byte*)b + 4)) &
              134201344)
            ==
            0)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Clears bit 0 of the flag word at offset 4.
    /// </summary>
    internal unsafe static IdMeasureKindPair* ClearAziNilFlag(IdMeasureKindPair* a)
    {
        *(int*)((byte*)a + 4) &= -2;
        return a;
    }
    /// <summary>
    /// Returns the value word at offset 0 as unsigned.
    /// </summary>
    internal unsafe static uint GetAziKey(IdMeasureKindPair* a)
    {
        return (uint)(*(int*)a);
    }
    /// <summary>
    /// Same test as IsEndMarker: false only when bit 0 is set and bits 1..13 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAziEmpty(IdMeasureKindPair* a)
    {
        bool IsSpecifiedNode;
        if ((((byte*)a)[4] & 1) != 0 && (((*(int*)((byte*)a + 4))) & 16382) != 0)
        {
            IsSpecifiedNode = false;
        }
        else
        {
            IsSpecifiedNode = true;
        }
        return IsSpecifiedNode;
    }
    /// <summary>
    /// Same two-word assignment as AssignKey: self-assignment is skipped, differing keys clear only
    /// bit 0, and matching keys copy the value word and recompute bit 0 from IsAziEmpty(a).
    /// </summary>
    internal unsafe static IdMeasureKindPair* AssignAziKey(IdMeasureKindPair* b, IdMeasureKindPair* a)
    {
        if ((a) != b)
        {
            if (!AreEquivalentAziKeys((BasicDefinitions.AkhMeasureStruct*)b, a))
            {
                *(int*)((byte*)b + 4) &= -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                int Value;
                byte Left = (byte)(
                                    !IsAziEmpty(a) ? 1 : 0);
                int Right;
                if (Left == 0)
                {
                    Right = 0;
                }
                else
                {
                    Right = 1;
                }
                Value = Right;
                *(int*)((byte*)b + 4) ^= (*(int*)((byte*)b + 4) ^ Value) & 1;
            }
        }
        return b;
    }
    /// <summary>
    /// Reinterprets IdMeasurePair as IdMeasureKindPair and forwards, so both must share that
    /// layout.
    /// </summary>
    internal unsafe static IdMeasurePair* AssignAzhKey(IdMeasurePair* b, IdMeasurePair* a)
    {
        AssignAziKey((IdMeasureKindPair*)b, (IdMeasureKindPair*)a);
        return b;
    }
    /// <summary>
    /// Same forwarding for CIdDepartment.
    /// </summary>
    internal unsafe static CIdDepartment* AssignDepartmentId(CIdDepartment* b, CIdDepartment* a)
    {
        AssignAziKey((IdMeasureKindPair*)b, (IdMeasureKindPair*)a);
        return b;
    }
    /// <summary>
    /// Returns true at once when IsSpecialQuantity(a, true) does. Otherwise it checks whether bits
    /// 18..30 of the word at offset 8 (mask 0x7FFC0000) equal 0x03240000, which is 201 in that
    /// field; bit 31 and bits 0..17 are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAqpFlagged(DocAqpPart* a)
    {
        if (IsSpecialQuantity(a, true))
        {
            return true;
        }
        return ((*(int*)((byte*)a + 8) & 2147221504) ==
                 52690944);
    }
    /// <summary>
    /// Accepts 301..498 inclusive with one unsigned compare, because subtracting 301 wraps any
    /// smaller value to a large unsigned number. Example: 300 gives 0xFFFFFFFF, so false; 498 gives
    /// 197, so true; 499 gives 198, so false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMeasureKindInRange(int MeasureKind)
    {
        bool ShouldDestroyOtherValue;
        if ((uint)(MeasureKind - 301) <= 197u)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Reads bits 5..17 of the word at offset 8: the left shift by 14 drops bits 18..31, and the
    /// right shift by 19 keeps 13 bits, sign-extended from bit 17. It then applies the same
    /// 301..498 test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAmeMeasureKindInRange(BasicDefinitions.AmeFlagsStruct* a)
    {
        bool ShouldDestroyOtherValue;
        if ((uint)((*(int*)((byte*)a + 8) << 14 >> 19) - 301) <= 197u)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Same field and range test for CPriceUnit, which must keep that field at the same position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPriceUnitMeasureKindInRange(CPriceUnit* a)
    {
        bool ShouldDestroyOtherValue;
        if ((uint)((*(int*)((byte*)a + 8) << 14 >> 19) - 301) <= 197u)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// True for 201..298 inclusive; the two equality tests name values already inside that span.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSpecialMeasureKind(int MeasureKind)
    {
        bool ShouldDestroyOtherValue;
        if ((MeasureKind > 200 && MeasureKind < 299) || MeasureKind == 290 || MeasureKind == 291)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
    /// <summary>
    /// Reads bits 18..30 of the word at offset 8, the field IsAqpFlagged masks: the shift by 1
    /// drops bit 31, and the shift by 19 keeps 13 bits. It then applies the same 201..298 test as
    /// IsSpecialMeasureKind.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAmeSpecialMeasureKind(BasicDefinitions.AmeFlagsStruct* a)
    {
        int MeasureKind =
            *(int*)((byte*)a + 8) << 1 >> 19;
        bool ShouldDestroyOtherValue;
        if ((MeasureKind > 200 && MeasureKind < 299) || MeasureKind == 290 || MeasureKind == 291)
        {
            ShouldDestroyOtherValue = true;
        }
        else
        {
            ShouldDestroyOtherValue = false;
        }
        return ShouldDestroyOtherValue;
    }
}
