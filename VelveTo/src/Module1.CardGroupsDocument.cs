/*
 * Low-level helpers for card group documents that read and write fixed 32-bit word layouts through
 * raw pointers. Fuel-kind checks unpack bit fields from the second word of each operand and
 * compare them. Flag helpers update single bits or bit fields in place and return the same
 * pointer. Three-word container headers are zeroed, or their storage is deleted and then zeroed.
 * Shared documents live in 128-byte holders with an interlocked count in the first word and the
 * document right after it: the assign helpers add a reference to the new holder before releasing
 * the old one, and ReleaseSharedHolder destroys and frees the holder when the count reaches zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using static Selsavio.AgentCommon;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using static Selsavio.ISalesLocalProcessingDocGroups;
using Selsavio.SalesManagerAgent.CCardLocalProcessingDef;
using Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef;
using static Selsavio.SalesManagerAgent.CTypesDef;
using Selsavio.SharedPtr;
using static Selsavio.SharedPtr._SharedPtr_Impl;

internal partial class Module1
{
    /// <summary>
    /// Tests whether a record and a fuel kind name the same kind, using the second 32-bit word of
    /// each. Bits 1..13 hold a signed 13-bit code. When that code is 1002, bits 14..26 hold a
    /// second code. fAssert is accepted but not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelKindMatch(GkDazRecord* record, CIdFuelKind* fuelKind, [MarshalAs(UnmanagedType.U1)] bool fAssert)
    {
        // Nothing is compared unless IsNotOpenState holds for the record; otherwise the result
        // falls through to false.
        if (IsNotOpenState(record))
        {
            int kindBits;
            kindBits = *((int*)fuelKind + 1);
            // The kind is usable only when bit 0 is set and bits 1..13 (mask 16382) are not all
            // zero. Example: kindBits 2005 passes because 2005 & 1 = 1 and 2005 & 16382 = 2004.
            if ((kindBits & 1) != 0 && (kindBits & 16382) != 0)
            {
                int recordBits;
                int kindCode;
                int recordCode;
                bool isKindSpecial;
                bool isRecordSpecial;
                recordBits = *((int*)record + 1);
                // Shifting left 18 and then arithmetically right 19 isolates bits 1..13 as a
                // signed value. Example: 2005 gives 1002, so that kind takes the special path.
                recordCode = recordBits << 18 >> 19;
                isRecordSpecial = recordCode == 1002;
                kindCode = kindBits << 18 >> 19;
                isKindSpecial = kindCode == 1002;
                if (isRecordSpecial)
                {
                    if (isKindSpecial)
                    {
                        // When both sides carry code 1002, only their bits 14..26 (mask 134201344)
                        // are compared, and the other bits may differ.
                        return ((recordBits ^ kindBits) & 134201344) == 0;
                    }

                    // A record with code 1002 matches when its bits 14..26, taken as a signed
                    // field by << 5 >> 19, equal the kind's plain code. Example: record bits
                    // 14..26 = 7 and kind code 7 gives true.
                    return recordBits << 5 >> 19 == kindCode;
                }

                if (isKindSpecial)
                {
                    // The mirror case: the kind's bits 14..26 are compared with the record's plain
                    // code.
                    return recordCode == kindBits << 5 >> 19;
                }

                return recordCode == kindCode;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true at once when the record is not in the not-open state and the fuel kind fails
    /// the bit 0 / bits 1..13 check. Otherwise it requires a full match and equal first words.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelKindEqual(GkDazRecord* record, CIdFuelKind* fuelKind)
    {
        // This early exit is the only way to get true without IsFuelKindMatch; an open record
        // paired with a usable kind goes on to the second test and gets false.
        if (!IsNotOpenState(record))
        {
            int isInvalid;
            int kindBits;
            kindBits = *((int*)fuelKind + 1);
            if ((kindBits & 1) != 0 && (kindBits & 16382) != 0)
            {
                isInvalid = 0;
            }
            else
            {
                isInvalid = 1;
            }

            if (isInvalid != 0)
            {
                return true;
            }
        }

        // The fuel kind pointer is reinterpreted as a day record so that IsOpenState can test it.
        if (IsNotOpenState(record) && !IsOpenState((GkDayRecord*)fuelKind))
        {
            if (!IsFuelKindMatch(record, fuelKind, false))
            {
                return false;
            }

            // After the codes agree, the first 32-bit words must also be equal. A kind whose code
            // matches but whose first word differs yields false.
            return *(int*)record == *(int*)fuelKind;
        }

        return false;
    }

    /// <summary>
    /// Both forwarders pass their arguments straight to IsFuelKindEqual in the same order, so their
    /// results are the same as that method's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelKindEqualReversed(GkDazRecord* record, CIdFuelKind* fuelKind)
    {
        return IsFuelKindEqual(record, fuelKind);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelKindEqualCast(CIdFuelKind* left, CIdFuelKind* right)
    {
        return IsFuelKindEqual((GkDazRecord*)left, right);
    }

    internal static unsafe void AssignVectorIterator(RawIterator* target, RawIterator* source)
    {
        return;
    }

    /// <summary>
    /// Two iterators are equal exactly when their first 32-bit words, the stored positions, are
    /// equal. The not-equal variant below is the exact negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorEqual(RawIterator* iterator, RawIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorIteratorNotEqual(RawIterator* iterator, RawIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Copies the range's second 32-bit word into the result and returns the result pointer so
    /// calls can be chained.
    /// </summary>
    internal static unsafe StepIterator* ReadSizeInto(PointerRangeBase* range, StepIterator* result)
    {
        *(int*)result = *((int*)range + 1);
        return result;
    }

    /// <summary>
    /// Stores the node address as the iterator's first 32-bit word, in the same slot the
    /// comparisons read. The container argument is ignored.
    /// </summary>
    internal static unsafe RawIterator* SetIteratorTarget(RawIterator* iterator, CardPointer* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe StepIterator* SetSizeTarget(StepIterator* iterator, CardPointer* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    /// <summary>
    /// Copies the range's first 32-bit word, its start position, into the result.
    /// </summary>
    internal static unsafe StepIterator* CopyFirstPointer(PointerRangeBase* range, StepIterator* result)
    {
        *(int*)result = *(int*)range;
        return result;
    }

    /// <summary>
    /// Zeroes the whole 32-bit flag word, clearing bit 0 and the value bits 1..5 that
    /// SetCardFlagBit and SetCardFlagValue manage.
    /// </summary>
    internal static unsafe CSalesLocalCardDataStruct.CFlags* ClearCardFlags(CSalesLocalCardDataStruct.CFlags* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal static unsafe void ReleaseCardFlags(CSalesLocalCardDataStruct.CFlags* flags)
    {
        return;
    }

    [SpecialName]
    internal static unsafe MapSwapper* SelectAllocator(MapSwapper* allocator, MapSwapper* other)
    {
        return allocator;
    }

    /// <summary>
    /// The header, proxy and buffer initialisers below all zero three consecutive 32-bit words; the
    /// allocator argument is ignored. An all-zero first word is what the Reset methods read as
    /// having no storage.
    /// </summary>
    internal static unsafe grw* InitContainerHeader(grw* header, MapSwapper* _Al)
    {
        *(int*)header = 0;
        *((int*)header + 1) = 0;
        *((int*)header + 2) = 0;
        return header;
    }

    internal static unsafe MapSwapper* CopyAllocator(MapSwapper* allocator)
    {
        return allocator;
    }

    internal static unsafe PointerRangeBase* ResetVectorProxy(PointerRangeBase* range)
    {
        *(int*)range = 0;
        *((int*)range + 1) = 0;
        *((int*)range + 2) = 0;
        return range;
    }

    internal static unsafe GkMiscGozStruct* ResetBufferHeader(GkMiscGozStruct* buffer)
    {
        *(int*)buffer = 0;
        *((int*)buffer + 1) = 0;
        *((int*)buffer + 2) = 0;
        return buffer;
    }

    internal static unsafe void DestroyContainerHeader(grw* header)
    {
        return;
    }

    internal static unsafe void DestroyCardFuelData(CSalesLocalCardDataStruct.CFuelData* fuelData)
    {
        return;
    }

    internal static unsafe void DestroyCardFuelDataCopy(CSalesLocalCardDataStruct.CFuelData_SpecCopy* fuelData)
    {
        return;
    }

    internal static unsafe void DestroyIteratorBase(FuelDataRef* iterator)
    {
        return;
    }

    internal static unsafe void DestroyNode(CardPointer* node)
    {
        return;
    }

    /// <summary>
    /// Runs no teardown of its own. Bit 0 of flags decides whether the node memory is also freed,
    /// and the same pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteNode(CardPointer* node, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(node);
        }

        return node;
    }

    internal static unsafe void DestroyNodePointer(CardPointer* _Ptr)
    {
        return;
    }

    internal static unsafe void DestroyAllocatedNode(MapSwapper* allocator, CardPointer* _Ptr)
    {
        return;
    }

    internal static unsafe void DestroyAllocatedNodeAt(MapSwapper* _Alval, CardPointer* _Pdest)
    {
        return;
    }

    internal static unsafe void DestroyNodeRange(CardPointer* _First, CardPointer* _Last, MapSwapper* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        return;
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag GetNodeIteratorTag(CardPointer* first, CardPointer* last)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyNodeRangeSimple(CardPointer* _First, CardPointer* _Last, MapSwapper* _Al)
    {
        return;
    }

    internal static unsafe void ClearNodeRange(PointerRangeBase* range, CardPointer* _First, CardPointer* _Last)
    {
        return;
    }

    /// <summary>
    /// Frees the node with delete whatever count is passed.
    /// </summary>
    internal static unsafe void DeallocateNode(MapSwapper* allocator, CardPointer* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// When the first word points to storage, iterators are orphaned before the delete. All three
    /// words are then zeroed, so a second call finds a zero first word and only re-zeroes the
    /// header.
    /// </summary>
    internal static unsafe void ResetVectorContainer(PointerRangeBase* range)
    {
        if (*(int*)range != 0)
        {
            OrphanAllIterators((_Container_base0*)range);
            // The storage address is read back from the first 32-bit word, so this delete must
            // come before the header is cleared.
            delete((void*)*(int*)range);
        }

        *(int*)range = 0;
        *((int*)range + 1) = 0;
        *((int*)range + 2) = 0;
    }

    /// <summary>
    /// Same steps as ResetVectorContainer: orphan iterators, free storage when the first word is
    /// non-zero, then zero the three words.
    /// </summary>
    internal static unsafe void ResetVectorContainerAlt(PointerRangeBase* range)
    {
        if (*(int*)range != 0)
        {
            OrphanAllIterators((_Container_base0*)range);
            delete((void*)*(int*)range);
        }

        *(int*)range = 0;
        *((int*)range + 1) = 0;
        *((int*)range + 2) = 0;
    }

    /// <summary>
    /// Applies the same reset sequence to a buffer header laid out as three 32-bit words.
    /// </summary>
    internal static unsafe void ResetBufferContainer(GkMiscGozStruct* buffer)
    {
        if (*(int*)buffer != 0)
        {
            OrphanAllIterators((_Container_base0*)buffer);
            delete((void*)*(int*)buffer);
        }

        *(int*)buffer = 0;
        *((int*)buffer + 1) = 0;
        *((int*)buffer + 2) = 0;
    }

    /// <summary>
    /// The fund holds two money units, at byte offsets 0 and 24; each one is constructed in place
    /// and the fund pointer is returned.
    /// </summary>
    internal static unsafe CSalesLocalCardMoneyFundStruct* ResetCardMoneyFund(CSalesLocalCardMoneyFundStruct* fund)
    {
        ConstructMoneyUnit((CMoneyUnit*)fund);
        ConstructMoneyUnit((CMoneyUnit*)((byte*)fund + 24));
        return fund;
    }

    internal static unsafe void DestroyCardMoneyFund(CSalesLocalCardMoneyFundStruct* fund)
    {
        return;
    }


    /// <summary>
    /// Clears the mask bits and then ORs in Value without masking it, so Value bits outside the
    /// mask are set too. Example: word 0b1010, mask 0b0011, value 0b0001 gives 0b1001.
    /// </summary>
    internal static unsafe void SetFlagMask(Selsavio.GkMisc.FlagWord* word, uint FlgMsk, uint Value)
    {
        *(int*)word = ~(int)FlgMsk & *(int*)word | (int)Value;
    }

    /// <summary>
    /// Replaces a field of width BtMsk at position Bit; Value is masked first. Example: word 0xFF,
    /// Bit 4, BtMsk 3, Value 5 clears bits 4..5 (0xCF) and adds 1 &lt;&lt; 4, giving 0xDF.
    /// </summary>
    internal static unsafe void SetBitField(Selsavio.GkMisc.FlagWord* word, uint Bit, uint BtMsk, uint Value)
    {
        *(int*)word = ~((int)BtMsk << (int)Bit) & *(int*)word | (int)(BtMsk & Value) << (int)Bit;
    }

    /// <summary>
    /// Same field update as SetBitField, but the mask and value are read through pointers and the
    /// word pointer is returned.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.FlagWord* SetBitFieldByRef(Selsavio.GkMisc.FlagWord* word, uint Bit, uint* BtMsk, uint* Value)
    {
        uint mask = *BtMsk;
        *(int*)word = ~((int)mask << (int)Bit) & *(int*)word | ((int)*Value & (int)mask) << (int)Bit;
        return word;
    }

    /// <summary>
    /// The highest bit index of a 32-bit word and the single-bit mask for bit 0.
    /// </summary>
    internal static uint GetMaxBitIndex()
    {
        return 31u;
    }

    internal static uint GetLowestBitMask()
    {
        return 1u;
    }

    /// <summary>
    /// The XOR trick replaces only bits 1..5 (mask 62) with the low five bits of Value and keeps
    /// every other bit. Example: old 0x41, Value 3 gives (6 ^ 0x41) &amp; 62 = 6, and 0x41 ^ 6 =
    /// 0x47, so the field reads 3 and bits 0 and 6 are kept.
    /// </summary>
    internal static unsafe CSalesLocalCardDataStruct.CFlags* SetCardFlagValue(CSalesLocalCardDataStruct.CFlags* flags, uint Value)
    {
        int bits = *(int*)flags ^ ((int)(Value << 1) ^ *(int*)flags) & 62;
        *(int*)flags = bits;
        return flags;
    }

    /// <summary>
    /// The bool is read through its first byte: any non-zero byte ORs in the mask, and zero clears
    /// those bits. SetFlagState below behaves the same way.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.FlagWord* SetMaskState(Selsavio.GkMisc.FlagWord* word, uint* Msk, bool* fState)
    {
        if (*(byte*)fState != 0)
        {
            *(int*)word = *(int*)word | *(int*)Msk;
        }
        else
        {
            *(int*)word = *(int*)word & ~*(int*)Msk;
        }

        return word;
    }

    internal static unsafe Selsavio.GkMisc.FlagWord* SetFlagState(Selsavio.GkMisc.FlagWord* word, uint* FlgMsk, bool* fState)
    {
        if (*(byte*)fState != 0)
        {
            *(int*)word = *(int*)word | *(int*)FlgMsk;
        }
        else
        {
            *(int*)word = *(int*)word & ~*(int*)FlgMsk;
        }

        return word;
    }

    internal static uint GetDefaultFlagMask()
    {
        return 1u;
    }

    /// <summary>
    /// Sets or clears bit 0 alone; the value bits 1..5 written by SetCardFlagValue stay as they
    /// were.
    /// </summary>
    internal static unsafe CSalesLocalCardDataStruct.CFlags* SetCardFlagBit(CSalesLocalCardDataStruct.CFlags* flags, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int bits = *(int*)flags;
        if (!fState)
        {
            bits = bits & -2;
            *(int*)flags = bits;
        }
        else
        {
            bits = bits | 1;
            *(int*)flags = bits;
        }

        return flags;
    }


    /// <summary>
    /// aqff runs on the groups object first. The memory is then freed only when bit 0 of flags is
    /// set, and the original pointer is returned either way.
    /// </summary>
    internal static unsafe void* DeleteDocumentLocalGroups(CDocumentLocalGroups* groups, uint flags)
    {
        aqff(groups);
        if ((flags & 1u) != 0u)
        {
            delete(groups);
        }

        return groups;
    }

    /// <summary>
    /// These three checks return the negation of the matching aq helper; they add no other logic.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoGroupData(CDocumentLocalGroups.CGroupData* groupData)
    {
        return !aqfp(groupData);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoGoodsData(CDocumentLocalGroups.CGroupData.CGoodsData* goodsData)
    {
        return !aqha(goodsData);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoFuelData(CDocumentLocalGroups.CGroupData.CFuelData* fuelData)
    {
        return !aqgz(fuelData);
    }

    internal static unsafe void ReleaseCardDefinition(gsq* definition)
    {
        return;
    }

    internal static unsafe void ReleaseCardHeader(gsp* header)
    {
        return;
    }

    /// <summary>
    /// Tests bit 2 of the resource's fourth 32-bit word, which is at byte offset 12.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwFlag2Set(AgentResource* resource)
    {
        return (*((uint*)resource + 3) >> 2 & 1u) != 0;
    }

    /// <summary>
    /// The gsv checks read bits 0, 1 and 3 of the item's second 32-bit word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvFlag0Set(gsv* item)
    {
        return (*((uint*)item + 1) & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvFlag1Set(gsv* item)
    {
        return (*((uint*)item + 1) >> 1 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvFlag3Set(gsv* item)
    {
        return (*((uint*)item + 1) >> 3 & 1u) != 0;
    }

    /// <summary>
    /// The gsw checks read the same bit positions, but from the third 32-bit word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswFlag0Set(gsw* item)
    {
        return (*((uint*)item + 2) & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswFlag1Set(gsw* item)
    {
        return (*((uint*)item + 2) >> 1 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswFlag3Set(gsw* item)
    {
        return (*((uint*)item + 2) >> 3 & 1u) != 0;
    }

    internal static unsafe void ReleaseAgentCommon(gst* agent)
    {
        return;
    }

    internal static unsafe void ReleaseAgentCommonAlt(gsu* agent)
    {
        return;
    }

    /// <summary>
    /// The CFlags overloads read the same bit positions directly from the first word of a flags
    /// struct rather than from an offset inside the owning item.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGnwCFlag2Set(AgentResource.CFlags* flags)
    {
        return (*(uint*)flags >> 2 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvCFlag0Set(gsv.CFlags* flags)
    {
        return (*(uint*)flags & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvCFlag1Set(gsv.CFlags* flags)
    {
        return (*(uint*)flags >> 1 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGsvCFlag3Set(gsv.CFlags* flags)
    {
        return (*(uint*)flags >> 3 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswCFlag0Set(gsw.CFlags* flags)
    {
        return (*(uint*)flags & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswCFlag1Set(gsw.CFlags* flags)
    {
        return (*(uint*)flags >> 1 & 1u) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGswCFlag3Set(gsw.CFlags* flags)
    {
        return (*(uint*)flags >> 3 & 1u) != 0;
    }

    /// <summary>
    /// These constants are the single-bit masks for bits 2, 0, 1 and 3, the same positions the flag
    /// checks above test.
    /// </summary>
    internal static uint GetMask4()
    {
        return 4u;
    }

    internal static uint GetMask1()
    {
        return 1u;
    }

    internal static uint GetMask2()
    {
        return 2u;
    }

    internal static uint GetMask8()
    {
        return 8u;
    }

    internal static uint GetFlagBit0Mask()
    {
        return 1u;
    }

    internal static uint GetFlagBit1Mask()
    {
        return 2u;
    }

    internal static uint GetFlagBit3Mask()
    {
        return 8u;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoGoodsValues(CDocumentLocalGroups.CGroupData.CGoodsValues* goodsValues)
    {
        return !aqfx(goodsValues);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoFuelValues(CDocumentLocalGroups.CGroupData.CFuelValues* fuelValues)
    {
        return !aqgi(fuelValues);
    }

    /// <summary>
    /// The first word of each object is a pointer to a reference-counted holder; the object also
    /// carries parts at words 1 and 4 and a plain value at word 7.
    /// </summary>
    internal static unsafe CDocumentLocalGroups* AssignDocumentLocalGroups(CDocumentLocalGroups* target, CDocumentLocalGroups* source)
    {
        if (source != target)
        {
            // The holder is shared only when source and target are different objects and point to
            // different holders; assigning the same holder changes no count.
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    // The new holder gains its reference before the target points to it and before
                    // the old holder is released, so the target never points to a holder without
                    // counting itself.
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                // Releasing the old holder can destroy its document and free its 128-byte block
                // when this was the last reference.
                ReleaseSharedHolder(previousHolder);
            }
        }

        // The parts at words 1 and 4 and the value at word 7 are copied even when source and
        // target are the same object.
        AssignAlvKey((DepartmentsPartA*)((int*)target + 1), (DepartmentsPartA*)((int*)source + 1));
        AssignKey((DepartmentsPartB*)((int*)target + 4), (DepartmentsPartB*)((int*)source + 4));
        int lastValue = *((int*)source + 7);
        *((int*)target + 7) = lastValue;
        return target;
    }

    /// <summary>
    /// The holder wrappers A to D and AssignSharedImpl repeat the same shared-holder assignment for
    /// types whose first word is the holder pointer.
    /// </summary>
    internal static unsafe gtv* AssignSharedHolderA(gtv* target, gtv* source)
    {
        if (source != target)
        {
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                ReleaseSharedHolder(previousHolder);
            }
        }

        return target;
    }

    internal static unsafe gtw* AssignSharedHolderB(gtw* target, gtw* source)
    {
        if (source != target)
        {
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                ReleaseSharedHolder(previousHolder);
            }
        }

        return target;
    }

    internal static unsafe gtx* AssignSharedHolderC(gtx* target, gtx* source)
    {
        if (source != target)
        {
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                ReleaseSharedHolder(previousHolder);
            }
        }

        return target;
    }

    internal static unsafe gty* AssignSharedHolderD(gty* target, gty* source)
    {
        if (source != target)
        {
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                ReleaseSharedHolder(previousHolder);
            }
        }

        return target;
    }


    internal static unsafe gtz* AssignSharedImpl(gtz* target, gtz* source)
    {
        if (source != target)
        {
            gua* sourceHolder = *(gua**)source;
            gua* previousHolder = *(gua**)target;
            if (sourceHolder != previousHolder)
            {
                if (sourceHolder != null)
                {
                    InterlockedIncrementNative((int*)sourceHolder);
                    *(int**)target = (int*)sourceHolder;
                }
                else
                {
                    *(int*)target = 0;
                }

                ReleaseSharedHolder(previousHolder);
            }
        }

        return target;
    }

    /// <summary>
    /// There is no self-check, but assigning an object to itself still changes nothing, because
    /// both sides read the same holder.
    /// </summary>
    internal static unsafe void ReassignSharedImpl(gtz* target, gtz* source)
    {
        gua* sourceHolder = *(gua**)source;
        gua* previousHolder = *(gua**)target;
        if (sourceHolder != previousHolder)
        {
            if (sourceHolder != null)
            {
                InterlockedIncrementNative((int*)sourceHolder);
                *(int**)target = (int*)sourceHolder;
            }
            else
            {
                *(int*)target = 0;
            }

            ReleaseSharedHolder(previousHolder);
        }
    }

    /// <summary>
    /// Despite its name, this adds one reference to the holder's count.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(gua* holder)
    {
        InterlockedIncrementNative((int*)holder);
    }

    /// <summary>
    /// Returns true only when this call dropped the last reference and freed the holder; a null
    /// holder or a count still above zero gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseSharedHolder(gua* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }

        // Example: a count of 2 becomes 1 and the method returns false; a count of 1 becomes 0,
        // and the document is destroyed and the holder freed.
        if (InterlockedDecrementNative((int*)pHolder) == 0)
        {
            // The document sits immediately after the 32-bit count inside the same allocation.
            gua* sharedObject = (gua*)((int*)pHolder + 1);
            if (sharedObject != null)
            {
                DestroySalesLocalCardGroupDocument((CSalesLocalCardGroupDocumentStruct*)sharedObject);
                // The size 128 must match the block size used for these holders;
                // GetSharedAllocSize returns the same value.
                DeallocateSized(pHolder, 128u);
                return true;
            }
        }

        return false;
    }

    internal static unsafe void DestroyCardGroupDocument(CSalesLocalCardGroupDocumentStruct* _P)
    {
        return;
    }

    /// <summary>
    /// This is not a plain read: it decrements the count and returns the document pointer only when
    /// the count reaches zero, otherwise null.
    /// </summary>
    internal static unsafe CSalesLocalCardGroupDocumentStruct* GetSharedObjectPointer(gua* holder)
    {
        CSalesLocalCardGroupDocumentStruct* result = ((InterlockedDecrementNative((int*)holder) == 0) ? ((CSalesLocalCardGroupDocumentStruct*)((int*)holder + 1)) : null);
        return result;
    }

    /// <summary>
    /// Destroys the document only for a non-null holder, then frees the 128-byte block.
    /// </summary>
    internal static unsafe void DestroySharedObject(gua* pMy)
    {
        if (pMy != null)
        {
            DestroySalesLocalCardGroupDocument((CSalesLocalCardGroupDocumentStruct*)((int*)pMy + 1));
        }

        DeallocateSized(pMy, 128u);
    }

    /// <summary>
    /// Always destroys the document after the count word. The holder memory is deleted only when
    /// bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteSharedObject(gua* holder, uint flags)
    {
        DestroySalesLocalCardGroupDocument((CSalesLocalCardGroupDocumentStruct*)((int*)holder + 1));
        if ((flags & 1u) != 0u)
        {
            delete(holder);
        }

        return holder;
    }

    internal static unsafe void ReleaseSharedObject(gua* holder)
    {
        DestroySalesLocalCardGroupDocument((CSalesLocalCardGroupDocumentStruct*)((int*)holder + 1));
    }

    internal static uint GetSharedAllocSize()
    {
        return 128u;
    }

    internal static unsafe void DestroyPrevDataBase(ReceiptTextVector* vector)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataFuelProperties(CSalesLocalCardGroupDocumentStruct.CPrevData.CFuelProperties* properties)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataBuffer(guc* buffer)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataNode(MeasureHeader* node)
    {
        return;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the node is freed; no other teardown runs.
    /// </summary>
    internal static unsafe void* DeletePrevDataNode(MeasureHeader* node, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(node);
        }

        return node;
    }

    internal static unsafe void DestroyPrevDataPointer(MeasureHeader* _Ptr)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataAt(UnorderedSwapper* allocator, MeasureHeader* _Ptr)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataAllocated(UnorderedSwapper* _Alval, MeasureHeader* _Pdest)
    {
        return;
    }

    internal static unsafe void DestroyPrevDataRange(MeasureHeader* _First, MeasureHeader* _Last, UnorderedSwapper* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        return;
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag GetPrevDataIteratorTag(MeasureHeader* first, MeasureHeader* last)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyPrevDataRangeSimple(MeasureHeader* _First, MeasureHeader* _Last, UnorderedSwapper* _Al)
    {
        return;
    }

    internal static unsafe void ClearPrevDataRange(ReceiptItemTraits* container, MeasureHeader* _First, MeasureHeader* _Last)
    {
        return;
    }

    /// <summary>
    /// Frees the node with delete whatever count is passed.
    /// </summary>
    internal static unsafe void DeallocatePrevDataNode(UnorderedSwapper* allocator, MeasureHeader* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The same reset steps as the vector headers: orphan iterators, delete storage when the first
    /// word is non-zero, then zero all three words.
    /// </summary>
    internal static unsafe void ResetPrevDataContainer(ReceiptItemTraits* container)
    {
        if (*(int*)container != 0)
        {
            OrphanAllIterators((_Container_base0*)container);
            delete((void*)*(int*)container);
        }

        *(int*)container = 0;
        *((int*)container + 1) = 0;
        *((int*)container + 2) = 0;
    }

    internal static unsafe void ResetPrevDataContainerAlt(ReceiptItemTraits* container)
    {
        if (*(int*)container != 0)
        {
            OrphanAllIterators((_Container_base0*)container);
            delete((void*)*(int*)container);
        }

        *(int*)container = 0;
        *((int*)container + 1) = 0;
        *((int*)container + 2) = 0;
    }

    internal static unsafe void DestroyGuiBase(ReceiptItemVector* vector)
    {
        return;
    }

    internal static unsafe void DestroyGujBase(ReceiptVector* vector)
    {
        return;
    }

    /// <summary>
    /// The goods amount record starts 4 words (16 bytes) into the node. Its vector at byte 60 of
    /// the record, byte 76 of the node, is the only part cleared.
    /// </summary>
    internal static unsafe void DestroyNestedCardData(guk* node)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)node + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
    }

    internal static unsafe void DestroyNestedCardDataAlt(ElemGul* node)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)node + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
    }

    /// <summary>
    /// Clears the same nested vector first, then frees the node when bit 0 of flags is set, so the
    /// vector is released before its owner's memory.
    /// </summary>
    internal static unsafe void* DeleteNestedCardData(ElemGul* node, uint flags)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)node + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
        if ((flags & 1u) != 0u)
        {
            delete(node);
        }

        return node;
    }

    internal static unsafe void DestroyNestedCardDataPointer(ElemGul* _Ptr)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)_Ptr + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
    }

    internal static unsafe void DestroyNestedCardDataAt(MultiSwapper* allocator, ElemGul* _Ptr)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)_Ptr + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
    }

    internal static unsafe void DestroyNestedCardDataAllocated(MultiSwapper* _Alval, ElemGul* _Pdest)
    {
        GoodsAmountRecord* record = (GoodsAmountRecord*)((int*)_Pdest + 4);
        ClearVector((ByteBufferKv*)((byte*)record + 60));
    }
}
