internal partial class Module1
{
    /// <summary>
    /// Copies the 12-byte elements in [_First, _Last) into the slots starting at _Dest, one element
    /// at a time from front to back, and returns the slot just past the last one visited. For each
    /// element it writes at most two things: the word at offset 0 and bit 0 of the word at offset
    /// 4. The other bits of that word and the word at offset 8 are never written. An empty range
    /// returns _Dest unchanged, and a range of three elements returns _Dest plus 36 bytes.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModuleIds(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        // The loop below is a do-while, so this test is the only thing that stops an empty range
        // from reading or writing an element.
        if (_First != _Last)
        {
            // ptr1 tracks the offset-4 word of the current source element rather than its start,
            // so ptr1 - 1 is the element's own address. That form is used both in the self-slot
            // test and in the end test.
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                // When the source element and the destination slot are the same memory, nothing is
                // written for that element. Both cursors still move on, so an in-place call
                // changes nothing.
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    // num2 is the source element's word at offset 4 and num3 is the word already
                    // in the destination slot at that offset. The decision below compares only
                    // these two words, never the offset-0 words.
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    // The masks pick bits 1 to 13 (16382) and bits 14 to 26 (134201344) of the
                    // XOR, so num4 becomes 1 only when both words agree in all of bits 1 to 26.
                    // Bit 0 and bits 27 to 31 may differ. For example, source 134217731 and
                    // destination 3 differ only in bit 27, so they count as equal here.
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    // On a mismatch, only bit 0 of the destination's offset-4 word is cleared, and
                    // its offset-0 word keeps its old value. On a match, the source's offset-0
                    // word is copied across first. Example: source 6 against destination 3 gives
                    // XOR 5, and 5 & 16382 = 4, so the destination word becomes 3 & -2 = 2.
                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        // The new bit 0 is read from the source word again, after the offset-0
                        // copy. It depends on two parts of that word: its own bit 0 and bits 1 to
                        // 13.
                        int num5 = *ptr1;
                        // The source's bit 0 carries over as 1 only when bits 1 to 13 are not all
                        // zero. A source word of 16385 has bit 0 set, but 16385 & 16382 = 0, so it
                        // yields 0.
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        // num6 is 1 exactly when the test above held, because num1 is its inverse.
                        // The next statement writes num6 into bit 0 of the destination's offset-4
                        // word and keeps every other bit: XOR-ing in (old ^ num6) & 1 flips bit 0
                        // only when it differs from num6. Example: source 5 over destination 4
                        // gives num6 = 1, and 4 ^ ((4 ^ 1) & 1) = 5.
                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                // Both cursors step by the 12-byte element size whether or not anything was
                // written. This keeps each destination slot paired with the source element at the
                // same index.
                _Dest = (Selsavio.GkTypes.CIdModule*)((byte*)_Dest + 12);
                // Three ints are the same 12 bytes. _Last must be reachable from _First in whole
                // 12-byte steps, because the end test below checks only for equality.
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        // _Dest now points one slot past the last element visited, so a caller can go on writing
        // from there.
        return _Dest;
    }

    /// <summary>
    /// Applies the CopyModuleIds rule to CIdUserActual slots, which the pointer steps treat as 12
    /// bytes each. The result is _Dest moved 12 bytes per source element, for example 24 bytes for
    /// two elements.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUserActual* CopyUserActualIds(Selsavio.GkTypes.CIdUserActual* _First, Selsavio.GkTypes.CIdUserActual* _Last, Selsavio.GkTypes.CIdUserActual* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        // With a source word of 2, bit 0 is clear, so num6 ends as 0 and the
                        // destination's bit 0 is cleared even though bits 1 to 13 are nonzero.
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdUserActual*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdShift elements by the same per-element rule as CopyModuleIds and
    /// returns the slot after the last one visited.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyShiftIds(Selsavio.GkTypes.CIdShift* _First, Selsavio.GkTypes.CIdShift* _Last, Selsavio.GkTypes.CIdShift* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    // The compare works on the whole signed word. Source -1 and destination
                    // 134217727 differ only in bits 27 to 31, so they match. Because -1 has bit 0
                    // set and nonzero bits 1 to 13, the destination keeps bit 0 as 1 and stays
                    // 134217727.
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdShift*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdUserToken elements the same way. Only the offset-0 word and bit 0 of
    /// the offset-4 word of each destination slot can change.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdUserToken* CopyUserTokenIds(Selsavio.GkTypes.CIdUserToken* _First, Selsavio.GkTypes.CIdUserToken* _Last, Selsavio.GkTypes.CIdUserToken* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    // A difference anywhere in bits 14 to 26 is enough for a mismatch. Source
                    // 16384 against destination 0 gives 16384 & 134201344 = 16384, so num4 is 0.
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    // In that case the destination keeps its offset-0 word, and 0 & -2 leaves its
                    // offset-4 word at 0.
                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdUserToken*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a CIdPurchase range by the shared rule. It skips a slot that is its own source;
    /// otherwise it copies offset 0 and sets bit 0 when bits 1 to 26 of the offset-4 words agree,
    /// and clears bit 0 when they do not.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* CopyPurchaseIds(Selsavio.GkTypes.CIdPurchase* _First, Selsavio.GkTypes.CIdPurchase* _Last, Selsavio.GkTypes.CIdPurchase* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                // A call with _Dest equal to _First visits every element but writes nothing,
                // because each source element is its own destination slot.
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdPurchase*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdCheque elements front to back by the CopyModuleIds rule and returns
    /// _Dest advanced past every visited slot.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdCheque* CopyChequeIds(Selsavio.GkTypes.CIdCheque* _First, Selsavio.GkTypes.CIdCheque* _Last, Selsavio.GkTypes.CIdCheque* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        // Both parts of this test read the source word as it is in memory now. A
                        // source word of 1 has bit 0 set but bits 1 to 13 zero, so the result for
                        // bit 0 is 0.
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdCheque*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdBasket elements by the same rule. The returned pointer lets a caller
    /// place further elements right after the copied ones.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBasket* CopyBasketIds(Selsavio.GkTypes.CIdBasket* _First, Selsavio.GkTypes.CIdBasket* _Last, Selsavio.GkTypes.CIdBasket* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    // A mismatch is decided only from bits 1 to 26 of the offset-4 words. Equal
                    // words at offset 0 do not prevent bit 0 from being cleared here.
                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                // The 12-byte step and the 4-byte field offset are written into the code rather
                // than taken from CIdBasket. A change to the element layout therefore has to be
                // made here by hand, together with the matching offsets above.
                _Dest = (Selsavio.GkTypes.CIdBasket*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies CIdFuelKind elements by the shared rule. The word at offset 8 of each destination
    /// slot is left as it was.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelKind* CopyFuelKindIds(Selsavio.GkTypes.CIdFuelKind* _First, Selsavio.GkTypes.CIdFuelKind* _Last, Selsavio.GkTypes.CIdFuelKind* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    // Example of a match: source 3 and destination 2 have XOR 1, which both masks
                    // clear. Since 3 has bit 0 set and 3 & 16382 = 2, the destination becomes 3.
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdFuelKind*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdGoods elements with the same steps as CopyModuleIds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGoods* CopyGoodsIds(Selsavio.GkTypes.CIdGoods* _First, Selsavio.GkTypes.CIdGoods* _Last, Selsavio.GkTypes.CIdGoods* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    // A mismatch clears bit 0 even when the source's bit 0 is set. Source 7
                    // against destination 1 gives XOR 6, and 6 & 16382 = 6, so the destination
                    // word becomes 0.
                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdGoods*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdFuelNozzle elements by the same per-element rule and returns the next
    /// free slot.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelNozzle* CopyFuelNozzleIds(Selsavio.GkTypes.CIdFuelNozzle* _First, Selsavio.GkTypes.CIdFuelNozzle* _Last, Selsavio.GkTypes.CIdFuelNozzle* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    // Bit 13 is the top bit of the first mask. Source 8193 against destination
                    // 8192 has XOR 1, so they match, and 8193 & 16382 = 8192 is nonzero, so the
                    // destination becomes 8193.
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdFuelNozzle*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdPayMode elements by the CopyModuleIds rule.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* CopyPayModeIds(Selsavio.GkTypes.CIdPayMode* _First, Selsavio.GkTypes.CIdPayMode* _Last, Selsavio.GkTypes.CIdPayMode* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                // The self-slot test compares the element start, not ptr1 itself. A _Dest pointing
                // into the middle of a source element therefore never counts as the same slot.
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                // The destination cursor advances even for a skipped self-slot, so source index
                // and destination index stay equal throughout.
                _Dest = (Selsavio.GkTypes.CIdPayMode*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdPayModeToken elements by the shared rule, writing only offset 0 and bit
    /// 0 at offset 4 of each slot.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayModeToken* CopyPayModeTokenIds(Selsavio.GkTypes.CIdPayModeToken* _First, Selsavio.GkTypes.CIdPayModeToken* _Last, Selsavio.GkTypes.CIdPayModeToken* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        // num6 comes only from the source word, so after a match the destination's
                        // bit 0 equals the computed source value whatever it held before.
                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdPayModeToken*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdActivePayment elements by the same per-element rule as CopyModuleIds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* CopyActivePaymentIds(Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last, Selsavio.GkTypes.CIdActivePayment* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        // num5 reads the same source word as num2. Bit 0 of that word did not take
                        // part in the match test, so it is consulted only here.
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdActivePayment*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdPaymentSource elements by the shared rule and returns the slot after
    /// the last one visited.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* CopyPaymentSourceIds(Selsavio.GkTypes.CIdPaymentSource* _First, Selsavio.GkTypes.CIdPaymentSource* _Last, Selsavio.GkTypes.CIdPaymentSource* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                // For a one-element range where _Dest equals _First, the body is skipped and the
                // method returns _First plus 12 bytes.
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdPaymentSource*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdFuelLevelMeter elements by the CopyModuleIds rule.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeterIds(Selsavio.GkTypes.CIdFuelLevelMeter* _First, Selsavio.GkTypes.CIdFuelLevelMeter* _Last, Selsavio.GkTypes.CIdFuelLevelMeter* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                // Each pass moves both cursors by one 12-byte element, so N source elements move
                // _Dest by 12 times N bytes.
                _Dest = (Selsavio.GkTypes.CIdFuelLevelMeter*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdLmChannel elements by the same per-element rule.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLmChannel* CopyLmChannelIds(Selsavio.GkTypes.CIdLmChannel* _First, Selsavio.GkTypes.CIdLmChannel* _Last, Selsavio.GkTypes.CIdLmChannel* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        // After a match, the destination's bits 1 to 26 already equal the
                        // source's, and the update below changes only bit 0. Bits 27 to 31 of the
                        // destination keep their old values.
                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdLmChannel*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Copies a range of CIdDepartmentObj elements by the shared rule, front to back, returning
    /// _Dest advanced past each visited slot.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartmentObj* CopyDepartmentObjIds(Selsavio.GkTypes.CIdDepartmentObj* _First, Selsavio.GkTypes.CIdDepartmentObj* _Last, Selsavio.GkTypes.CIdDepartmentObj* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            int* ptr1 = (int*)((byte*)_First + 4);
            do
            {
                if ((int*)ptr1 - 1 != (int*)_Dest)
                {
                    uint num1;
                    int num2 = *ptr1;
                    int num3 = *(int*)((byte*)_Dest + 4);
                    int num4;
                    if (((num2 ^ num3) & 16382) == 0 && ((num2 ^ num3) & 134201344) == 0)
                    {
                        num4 = 1;
                    }
                    else
                    {
                        num4 = 0;
                    }

                    if (num4 == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)((byte*)ptr1 - 4);
                        int num5 = *ptr1;
                        if ((num5 & 1) != 0 && ((num5 & 16382) != 0))
                        {
                            num1 = 0;
                        }
                        else
                        {
                            num1 = 1;
                        }

                        int num6 = num1 == 0 ? 1 : 0;
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ num6) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdDepartmentObj*)((byte*)_Dest + 12);
                ptr1 += 3;
            }
            while ((int*)ptr1 - 1 != (int*)_Last);
        }

        // The returned pointer equals the incoming _Dest for an empty range, which a caller can
        // use to see that nothing was visited.
        return _Dest;
    }
}
