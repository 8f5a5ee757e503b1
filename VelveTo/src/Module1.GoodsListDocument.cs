unsafe internal partial class Module1
{
    /// <summary>
    /// Builds the two-word item from scratch. The first word is zeroed, and the second word packs
    /// the fields: bit 0 says whether the first word holds a value, bits 1–13 hold
    /// PrimaryMeasureKind and bits 14–26 hold SecondaryMeasureKind. Each field is written with w ^
    /// ((v ^ w) &amp; mask), which replaces only the masked bits of w with those of v. Example:
    /// PrimaryMeasureKind 5 gives 5 &lt;&lt; 1 = 10, so the second word becomes 10. Kinds above
    /// 8191 lose their high bits to the 13-bit masks.
    /// </summary>
    internal static Selsavio.GkTypes.DocItemPart* InitMeasureKinds(Selsavio.GkTypes.DocItemPart* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        // Returns self with both kind fields set, the first word zero and bit 0 clear, which is
        // the same state ResetFlags leaves.
        return self;
    }

    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind2()
    {
        // This is the primary kind that InitGoodsIdValue packs, since 2610 >> 1 = 1305.
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1305;
    }

    /// <summary>
    /// Copies the 32-bit value into the entry's first word and leaves the second word untouched.
    /// </summary>
    internal static void AssignFlagsFromUInt(Selsavio.GkTypes.DocEntryPart* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

    /// <summary>
    /// Writes fState into bit 0 of the second word only; the xor-mask pattern keeps every other
    /// bit. Example: a word of 0x2A becomes 0x2B for true and stays 0x2A for false.
    /// </summary>
    internal static void SetFlagState(Selsavio.GkTypes.DocEntryPart* self, bool fState)
    {
        var num = fState ? 1 : 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ num) & 1;
    }

    /// <summary>
    /// Clears the stored value and bit 0 but keeps both measure-kind fields, so the item reads as
    /// holding no value.
    /// </summary>
    internal static Selsavio.GkTypes.DocItemPart* ResetFlags(Selsavio.GkTypes.DocItemPart* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        return self;
    }

    /// <summary>
    /// Stores Val only when it is nonzero and the item's primary kind accepts it. In every other
    /// case the item gets the same reset as ResetFlags, so a zero Val also clears a value stored
    /// earlier.
    /// </summary>
    internal static Selsavio.GkTypes.DocItemPart* AssignIdValue(Selsavio.GkTypes.DocItemPart* self, uint Val)
    {
        if (Val != 0u)
        {
            // The left shift by 18 moves bit 13 into the sign bit, and the arithmetic right shift
            // by 19 brings bits 1–13 down to bits 0–12, sign-extended from bit 13. Example: a
            // second word of 2610 yields 1305.
            var num = *(int*)((nint)self + 4) << 18 >> 19;
            // A primary kind of 0, which is what a zeroed item has, or 1001 refuses the value, and
            // the code falls through to the reset below.
            if (num != 0 && num != 1001)
            {
                *(int*)self = (int)Val;
                *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;

                // The value is stored and bit 0 set; the kind fields stay as they were.
                return self;
            }
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        return self;
    }

    /// <summary>
    /// Runs AssignIdValue on a goods id by reinterpreting its memory as the item layout, and drops
    /// the returned pointer.
    /// </summary>
    internal static void AssignIdValueWrapper(Selsavio.GkTypes.CIdGoods* self, uint Val)
    {
        AssignIdValue((Selsavio.GkTypes.DocItemPart*)self, Val);
    }

    /// <summary>
    /// Initialises a goods id with a fixed primary kind and then offers Val to AssignIdValue. The
    /// constant 2610 puts 1305 into bits 1–13, and the next mask clears bits 14–26, so the
    /// secondary kind is zero. Because 1305 is neither 0 nor 1001, a nonzero Val is stored with bit
    /// 0 set, while Val 0 leaves the id empty.
    /// </summary>
    internal static Selsavio.GkTypes.CIdGoods* InitGoodsIdValue(Selsavio.GkTypes.CIdGoods* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13773 | 2610;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        // This must follow the kind writes, because AssignIdValue reads the primary kind to decide
        // whether to accept Val.
        AssignIdValue((Selsavio.GkTypes.DocItemPart*)self, Val);

        return self;
    }

    /// <summary>
    /// Copy-assigns a goods-list document made of a control-block pointer at offset 0 and two key
    /// parts at offsets 4 and 16. The key parts are copied by AssignAlvKey and AssignKey, and self
    /// is returned.
    /// </summary>
    internal static Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* CopyAssignDocumentGoodsList(Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* self, Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* other)
    {
        // Self-assignment skips the reference-count work, but the two key copies below still run
        // with both arguments equal.
        if ((nint)other != (nint)self)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)other;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)self;
            // When both already share one control block, no count changes.
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                // A null source leaves self empty; the pointer field is a single 32-bit word in
                // this layout.
                if (sourceBlock == null)
                {
                    *(int*)self = 0;
                }
                else
                {
                    // The source count rises before the old block is released, so self never holds
                    // a block whose count does not include it.
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)self = sourceBlock;
                }

                // Drops self's old reference. ReleaseSharedPtrHolder ignores a null block, and a
                // count that reaches zero destroys that document and frees its block.
                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((nint)self + 4), (Selsavio.GkTypes.DepartmentsPartA*)((nint)other + 4));
        AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((nint)self + 16), (Selsavio.GkTypes.DepartmentsPartB*)((nint)other + 16));

        return self;
    }

    /// <summary>
    /// Performs the same shared-pointer exchange as the control-block part of
    /// CopyAssignDocumentGoodsList, for a handle that is only the control-block pointer. It counts
    /// the source, stores it and then releases the old block; equal handles or equal blocks change
    /// no counts.
    /// </summary>
    internal static Selsavio.SharedPtrHandleA* CopyAssignHandleA(Selsavio.SharedPtrHandleA* target, Selsavio.SharedPtrHandleA* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    /// <summary>
    /// Same exchange as CopyAssignHandleA, for another handle type.
    /// </summary>
    internal static Selsavio.SharedPtrHandleB* CopyAssignHandleB(Selsavio.SharedPtrHandleB* target, Selsavio.SharedPtrHandleB* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    /// <summary>
    /// Same exchange as CopyAssignHandleA, for another handle type.
    /// </summary>
    internal static Selsavio.SharedPtrHandleC* CopyAssignHandleC(Selsavio.SharedPtrHandleC* target, Selsavio.SharedPtrHandleC* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    /// <summary>
    /// Same exchange as CopyAssignHandleA, for another handle type.
    /// </summary>
    internal static Selsavio.SharedPtr.SharedPtrHandleD* CopyAssignHandleD(Selsavio.SharedPtr.SharedPtrHandleD* target, Selsavio.SharedPtr.SharedPtrHandleD* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    /// <summary>
    /// Same exchange as CopyAssignHandleA, for another handle type.
    /// </summary>
    internal static Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* CopyAssignHandleE(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    InterlockedIncrementNative((int*)sourceBlock);
                    *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }


    /// <summary>
    /// Same exchange as CopyAssignHandleE without the address check or a return value. Passing one
    /// handle as both arguments still changes nothing, because equal blocks are skipped.
    /// </summary>
    internal static void CopyAssignBmaHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* target, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* source)
    {
        var sourceBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
        var previousBlock = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
        if ((nint)sourceBlock != (nint)previousBlock)
        {
            if (sourceBlock == null)
            {
                *(int*)target = 0;
            }
            else
            {
                InterlockedIncrementNative((int*)sourceBlock);
                *(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
            }

            ReleaseSharedPtrHolder(previousBlock);
        }
    }

    /// <summary>
    /// Only increments the count at offset 0 of the block; nothing is decremented or freed here.
    /// </summary>
    internal static void ReleaseSharedPtrControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        InterlockedIncrementNative((int*)self);
    }

    /// <summary>
    /// Drops one reference from a control block whose first word is an interlocked count and whose
    /// document struct starts at offset 4. Returns true only when this call brought the count to
    /// zero, destroyed the document and freed the 136-byte block. A null block or a count still
    /// above zero returns false.
    /// </summary>
    internal static bool ReleaseSharedPtrHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }

        // Only the call that sees the count reach zero goes on to destroy, so concurrent releases
        // destroy the document once.
        if (InterlockedDecrementNative((int*)pHolder) == 0)
        {
            var ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock*)((nint)pHolder + 4);
            if (ptr != null)
            {
                DestroyGoodsListDocument((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)ptr);
                // The size passed here matches GoodsListDocumentSize.
                DeallocateSized(pHolder, 136u);

                return true;
            }
        }

        return false;
    }

    internal static void NoOpGoodsListDocument(Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct* _P)
    {
    }

    /// <summary>
    /// Drops a reference and returns the document address at offset 4 only when the count reaches
    /// zero, otherwise null. Unlike ReleaseSharedPtrHolder it neither destroys nor frees, so after
    /// a non-null result that work stays with the caller.
    /// </summary>
    internal static Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct* GetGoodsListDocumentPointer(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* ptr;
        if (InterlockedDecrementNative((int*)self) == 0)
        {
            ptr = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock*)((nint)self + 4);
        }
        else
        {
            ptr = null;
        }

        return (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)ptr;
    }

    /// <summary>
    /// Destroys the document at offset 4 and then frees the whole 136-byte block, without reading
    /// the count.
    /// </summary>
    internal static void ReleaseGoodsListDocument(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* pMy)
    {
        if (pMy != null)
        {
            DestroyGoodsListDocument((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)pMy + 4));
        }

        DeallocateSized(pMy, 136u);
    }

    /// <summary>
    /// Destroys the document at offset 4, and when bit 0 of flags is set also deletes the block.
    /// After a delete, the returned self is only an address.
    /// </summary>
    internal static void* DeleteGoodsListDocument(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self, uint flags)
    {
        DestroyGoodsListDocument((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)self + 4));
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    /// <summary>
    /// Destroys the document at offset 4 but leaves the block and its count in place.
    /// </summary>
    internal static void ReleaseGoodsListDocumentData(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        DestroyGoodsListDocument((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)self + 4));
    }

    /// <summary>
    /// This is the block size freed by ReleaseSharedPtrHolder and ReleaseGoodsListDocument.
    /// </summary>
    internal static uint GoodsListDocumentSize()
    {
        return 136U;
    }

    internal static void NoOpStdBufferBmy(std.StdBufferBmy* self)
    {
    }

    /// <summary>
    /// Destroys the same object, viewed as CGoodsData.
    /// </summary>
    internal static void DestroyGoodsDataSpecCopy(Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy* self)
    {
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)self);
    }

    /// <summary>
    /// The goods data sits 16 bytes into the buffer.
    /// </summary>
    internal static void DestroyGoodsDataFromBmz(std.StdBufferBmz* self)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    /// <summary>
    /// The goods data sits 16 bytes into the slot.
    /// </summary>
    internal static void DestroyGoodsDataFromBna(std.ReturnSlot* self)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    /// <summary>
    /// Destroys the goods data at offset 16 and, when bit 0 of flags is set, deletes the slot
    /// itself.
    /// </summary>
    internal static void* DeleteGoodsDataFromBna(std.ReturnSlot* self, uint flags)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    internal static void DestroyGoodsDataAtPtr(std.ReturnSlot* _Ptr)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Ptr + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    /// <summary>
    /// Destroys the goods data 16 bytes into _Ptr, exactly as DestroyGoodsDataAtPtr does.
    /// </summary>
    internal static void DestroyGoodsDataAtBnb(std.NativeBagNode* self, std.ReturnSlot* _Ptr)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Ptr + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void DestroyGoodsDataAtDest(std.NativeBagNode* _Alval, std.ReturnSlot* _Pdest)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Pdest + 16);
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    /// <summary>
    /// Destroys the goods data in each slot of the half-open range [_First, _Last), stepping 760
    /// bytes per slot, which equals GoodsDataSize. An empty range does nothing. _Last must lie a
    /// whole number of strides past _First, because the loop stops only on exact equality. Example:
    /// three slots end at _First + 2280 and get three destroy calls. No memory is freed here.
    /// </summary>
    internal static void DestroyGoodsDataRange(std.ReturnSlot* _First, std.ReturnSlot* _Last, std.NativeBagNode* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_First + 16);
                DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);

                _First = (std.ReturnSlot*)((nint)_First + 760);
            } while ((nint)_First != (nint)_Last);
        }
    }

    /// <summary>
    /// Returns a default-valued tag that carries no data.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag CreateNonscalarIteratorTag(std.ReturnSlot* first, std.ReturnSlot* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Forwards to the tag overload with a default tag.
    /// </summary>
    internal static void DestroyGoodsDataRange(std.ReturnSlot* _First, std.ReturnSlot* _Last, std.NativeBagNode* _Al)
    {
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyGoodsDataRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// The container's allocator part sits at offset 12.
    /// </summary>
    internal static void DestroyGoodsContainerRange(std.StdGoodsContainer* self, std.ReturnSlot* _First, std.ReturnSlot* _Last)
    {
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyGoodsDataRange(_First, _Last, (std.NativeBagNode*)((nint)self + 12), tag);
    }

    /// <summary>
    /// Frees the slot array with delete; count is not passed on.
    /// </summary>
    internal static void DeallocateGoodsNode(std.NativeBagNode* self, std.ReturnSlot* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Empties a container whose first word points at the first slot and whose second word points
    /// past the last. When storage exists, iterators are orphaned first, each element is destroyed
    /// and then the buffer is deleted. All three words are zeroed in either case, so a second clear
    /// finds nothing to free.
    /// </summary>
    internal static void ClearGoodsContainer(std.StdGoodsContainer* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            // Elements must be destroyed before the buffer that holds them is deleted.
            DestroyGoodsDataRange(*(std.ReturnSlot**)self, *(std.ReturnSlot**)((nint)self + 4), (std.NativeBagNode*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Runs the same steps as ClearGoodsContainer.
    /// </summary>
    internal static void ClearGoodsContainerCopy(std.StdGoodsContainer* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            DestroyGoodsDataRange(*(std.ReturnSlot**)self, *(std.ReturnSlot**)((nint)self + 4), (std.NativeBagNode*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void NoOpStdBufferBnf(std.StdBufferBnf* self)
    {
    }

    /// <summary>
    /// The other-department data sits 12 bytes into the element.
    /// </summary>
    internal static void DestroyOtherDepGoodsBng(std.StdBufferBng* self)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsBnh(std.OtherDepHeader* self)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    /// <summary>
    /// Destroys the data at offset 12 and, when bit 0 of flags is set, deletes the element.
    /// </summary>
    internal static void* DeleteOtherDepGoodsBnh(std.OtherDepHeader* self, uint flags)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    internal static void DestroyOtherDepGoodsAtPtr(std.OtherDepHeader* _Ptr)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Ptr + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsAtBni(std.NativeBagNodeIter* self, std.OtherDepHeader* _Ptr)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Ptr + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsAtDest(std.NativeBagNodeIter* _Alval, std.OtherDepHeader* _Pdest)
    {
        var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Pdest + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    /// <summary>
    /// Works like DestroyGoodsDataRange with a 68-byte stride and the data at offset 12, and has
    /// the same exact-end precondition. Example: two elements end at _First + 136.
    /// </summary>
    internal static void DestroyOtherDepRange(std.OtherDepHeader* _First, std.OtherDepHeader* _Last, std.NativeBagNodeIter* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_First + 12);
                DestroyOtherDepGoodsData(ptr);

                _First = (std.OtherDepHeader*)((nint)_First + 68);
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static std._Nonscalar_ptr_iterator_tag CreateOtherDepIteratorTag(std.OtherDepHeader* first, std.OtherDepHeader* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Runs the same 68-byte loop without a tag.
    /// </summary>
    internal static void DestroyOtherDepRange(std.OtherDepHeader* _First, std.OtherDepHeader* _Last, std.NativeBagNodeIter* _Al)
    {
        var item = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                DestroyOtherDepGoodsData(ptr);

                item = (std.OtherDepHeader*)((nint)item + 68);
            } while ((nint)item != (nint)_Last);
        }
    }

    /// <summary>
    /// Runs the same 68-byte loop over the given range.
    /// </summary>
    internal static void DestroyOtherDepRangeCopy(std.StdOtherDepContainer* self, std.OtherDepHeader* _First, std.OtherDepHeader* _Last)
    {
        var item = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                DestroyOtherDepGoodsData(ptr);

                item = (std.OtherDepHeader*)((nint)item + 68);
            } while ((nint)item != (nint)_Last);
        }
    }

    internal static void DeallocateOtherDep(std.NativeBagNodeIter* self, std.OtherDepHeader* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Clears in the same order as ClearGoodsContainer, with the 68-byte destroy loop written
    /// inline. The end pointer is read once before the loop, and item advances until it equals that
    /// end.
    /// </summary>
    internal static void ClearOtherDepContainer(std.StdOtherDepContainer* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            std.OtherDepHeader* item;
            var end = *(std.OtherDepHeader**)((nint)self + 4);
            item = *(std.OtherDepHeader**)self;
            if ((nint)item != (nint)end)
            {
                do
                {
                    var ptr = (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                    DestroyOtherDepGoodsData(ptr);

                    item = (std.OtherDepHeader*)((nint)item + 68);
                } while ((nint)item != (nint)end);
            }

            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Delegates to ClearOtherDepContainer.
    /// </summary>
    internal static void ClearOtherDepContainerCopy(std.StdOtherDepContainer* self)
    {
        ClearOtherDepContainer(self);
    }

    /// <summary>
    /// Deletes the block whose pointer is held at offset 4 of the list; nothing inside it is
    /// destroyed first.
    /// </summary>
    internal static void DeallocateListNode(std.StdListBnl* self)
    {
        delete(*(void**)((nint)self + 4));
    }

    /// <summary>
    /// Frees a subtree. A node whose byte at offset 29 is nonzero ends the walk and is never
    /// deleted. For each real node it recurses into the link at offset 8, reads the link at offset
    /// 0, and only then deletes the node, so both links are read before the memory goes. The
    /// offset-0 chain is followed in the loop, so recursion depth grows only along offset-8 links.
    /// Node values get no destructor call.
    /// </summary>
    internal static void DestroyTreeSubtree(std.StdTreeBase* self, std.BnnList._Node* _Rootnode)
    {
        var node = _Rootnode;
        if (*((sbyte*)_Rootnode + 29) == 0)
        {
            do
            {
                DestroyTreeSubtree(self, *(std.BnnList._Node**)((nint)node + 8));
                node = *(std.BnnList._Node**)node;
                // _Rootnode still equals the node whose links were just read, so deleting it here
                // is safe for the walk.
                delete(_Rootnode);
                _Rootnode = node;
            } while (*((sbyte*)node + 29) == 0);
        }
    }

    /// <summary>
    /// Two iterators are equal when their single node-pointer words match.
    /// </summary>
    internal static bool EqualStdIterators(std.StdIteratorOe* self, std.StdIteratorOe* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static bool NotEqualStdIterators(std.StdIteratorOe* self, std.StdIteratorOe* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static std.BnnList._Node* GetTreeRootNode(std.StdTreeIteratorBno* self)
    {
        return *(std.BnnList._Node**)self;
    }

    /// <summary>
    /// Reads the head node pointer at offset 4 of the tree and returns the address of its link at
    /// offset 8; pointers are 32-bit in this layout.
    /// </summary>
    internal static std.BnnList._Node** GetTreeRightLink(std.StdTreeBase* self)
    {
        return (std.BnnList._Node**)(*(int*)((nint)self + 4) + 8);
    }

    /// <summary>
    /// Returns the address of the head node's link at offset 4.
    /// </summary>
    internal static std.BnnList._Node** GetTreeLeftLink(std.StdTreeBase* self)
    {
        return (std.BnnList._Node**)(*(int*)((nint)self + 4) + 4);
    }

    /// <summary>
    /// Points at the byte at offset 28. GetTreeIsNilFlagAlt points at byte 29, which is the one
    /// DestroyTreeSubtree tests.
    /// </summary>
    internal static sbyte* GetTreeIsNilFlag(std.BnnList._Node* _Pnode)
    {
        return ((sbyte*)_Pnode + 28);
    }

    internal static void NoOpStdBufferBnp(std.StdBufferBnp* self)
    {
    }

    internal static void NoOpStdBufferBnq(std.StdValueBnq* self)
    {
    }

    /// <summary>
    /// Deletes self only when bit 0 of flags is set; no destructor runs first.
    /// </summary>
    internal static void* DeleteStdValueBnq(std.StdValueBnq* self, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    internal static void NoOpStdValuePtr(std.StdValueBnq* _Ptr)
    {
    }

    internal static void NoOpStdAllocatorBnr(std.NativeBagRange* self, std.StdValueBnq* _Ptr)
    {
    }

    internal static void NoOpStdAllocatorDestroy(std.NativeBagRange* _Alval, std.StdValueBnq* _Pdest)
    {
    }

    internal static std.StdValueBnq* IdentityStdValue(std.StdValueBnq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A node's payload starts 12 bytes in.
    /// </summary>
    internal static std.StdValueBnq* GetTreeValueStorage(std.BnnList._Node* _Pnode)
    {
        return (std.StdValueBnq*)((nint)_Pnode + 12);
    }

    internal static void DeallocateTreeNode(std.BnuContainer* self, std.BnnList._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static sbyte* GetTreeIsNilFlagAlt(std.BnnList._Node* _Pnode)
    {
        return ((sbyte*)_Pnode + 29);
    }

    internal static std.BnnList._Node** GetTreeLeftChild(std.BnnList._Node* _Pnode)
    {
        return (std.BnnList._Node**)((nint)_Pnode + 4);
    }

    internal static std.BnnList._Node** GetTreeRightChild(std.BnnList._Node* _Pnode)
    {
        return (std.BnnList._Node**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Resets self through InitTreeIteratorDefault and returns it; no other iterator is read.
    /// </summary>
    internal static std.StdIteratorOe* CopyStdIteratorOe(std.StdIteratorOe* self)
    {
        InitTreeIteratorDefault((std.StdTreeIteratorBno*)self);

        return self;
    }

    /// <summary>
    /// Points result at the tree's head node, which is stored at offset 4 of the tree.
    /// </summary>
    internal static std.StdIteratorBnv* AssignIteratorBnv(std.StdTreeBase* self, std.StdIteratorBnv* result)
    {
        *(int*)result = *(int*)((nint)self + 4);

        return result;
    }

    /// <summary>
    /// The iterator's only word is the node pointer.
    /// </summary>
    internal static std.StdTreeIteratorBno* InitTreeIteratorBno(std.StdTreeIteratorBno* self, std.BnnList._Node* _Pnode, std.StdListBnl* _Plist)
    {
        *(std.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static std.StdIteratorOe* InitStdIteratorOe(std.StdIteratorOe* self, std.BnnList._Node* _Pnode, std.StdListBnl* _Plist)
    {
        *(std.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static std.StdIteratorBnv* InitStdIteratorBnv(std.StdIteratorBnv* self, std.BnnList._Node* _Pnode, std.StdListBnl* _Plist)
    {
        *(std.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static std.BnnList._Node** CastToTreeNodeLink(std.BnnList._Node* _Pnode)
    {
        return (std.BnnList._Node**)_Pnode;
    }

    /// <summary>
    /// Returns the head node pointer itself, reinterpreted as the link at its offset 0.
    /// </summary>
    internal static std.BnnList._Node** GetTreeHeadLink(std.StdTreeBase* self)
    {
        return (std.BnnList._Node**)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Delegates to ReleaseTreeBase.
    /// </summary>
    internal static void ReleaseTreeBnw(std.StdTreeBnw* self)
    {
        ReleaseTreeBase((std.StdTreeBase*)self);
    }

    internal static void NoOpStdBufferBny(std.StdBufferBny* self)
    {
    }

    /// <summary>
    /// Counterpart of GetGoodsListDocumentPointer for goods-data holders. It returns the payload at
    /// offset 8 only when the decrement reaches zero, and neither destroys nor frees it.
    /// </summary>
    internal static Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData* GetGoodsDataFromHolder(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder* self)
    {
        Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder* ptr;
        if (InterlockedDecrementNative((int*)self) == 0)
        {
            ptr = (Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder*)((nint)self + 8);
        }
        else
        {
            ptr = null;
        }

        return (Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr;
    }

    internal static void NoOpFlagsBlx(Selsavio.GkTypes.FlagSet1.CFlags* self)
    {
    }

    /// <summary>
    /// Clears the byte buffer at offset 16; ReleaseAgentCommonBoa and ReleaseTypesDefAtr use the
    /// same offset.
    /// </summary>
    internal static void ReleaseFlagsHolderBlx(Selsavio.GkTypes.FlagSet1* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 16));
    }

    internal static void ReleaseAgentCommonBoa(Selsavio.AgentCommon.AgentCommonHolderBoa* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 16));
    }

    internal static void ReleaseTypesDefAtr(Selsavio.DBaseAgent.CTypesDef.TypesDefHolderAtr* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 16));
    }

    internal static void NoOpFlagsBob(Selsavio.GkTypes.FlagSet2.CFlags* self)
    {
    }

    /// <summary>
    /// Clears the byte buffer at offset 8; ReleaseAgentCommonBoc and ReleaseTypesDefAug share this
    /// offset.
    /// </summary>
    internal static void ReleaseFlagsHolderBob(Selsavio.GkTypes.FlagSet2* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 8));
    }

    internal static void ReleaseAgentCommonBoc(Selsavio.AgentCommon.AgentCommonHolderBoc* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 8));
    }

    internal static void ReleaseTypesDefAug(Selsavio.DBaseAgent.CTypesDef.TypesDefHolderAug* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 8));
    }

    internal static void NoOpStdBufferBod(std.ElementBuffer* self)
    {
    }

    /// <summary>
    /// Releases the item's contents through ReleaseAgentCommonItem, then deletes the item when bit
    /// 0 of flags is set.
    /// </summary>
    internal static void* DeleteTypesDefItemAsw(Selsavio.DBaseAgent.CTypesDef.ElemAsw* self, uint flags)
    {
        ReleaseAgentCommonItem((Selsavio.AgentCommon.AgentCommonItemAwk*)self);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    internal static void ReleaseTypesDefItemAsw(Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Ptr)
    {
        ReleaseAgentCommonItem((Selsavio.AgentCommon.AgentCommonItemAwk*)_Ptr);
    }

    internal static void ReleaseTypesDefItemAswAtPtr(std.NativeBagOffset* self, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Ptr)
    {
        ReleaseAgentCommonItem((Selsavio.AgentCommon.AgentCommonItemAwk*)_Ptr);
    }

    internal static void ReleaseTypesDefItemAswAtDest(std.NativeBagOffset* _Alval, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Pdest)
    {
        ReleaseAgentCommonItem((Selsavio.AgentCommon.AgentCommonItemAwk*)_Pdest);
    }

    internal static std._Nonscalar_ptr_iterator_tag CreateTypesDefIteratorTag(Selsavio.DBaseAgent.CTypesDef.ElemAsw* first, Selsavio.DBaseAgent.CTypesDef.ElemAsw* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyTypesDefRange(Selsavio.DBaseAgent.CTypesDef.ElemAsw* _First, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Last, std.NativeBagOffset* _Al)
    {
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyTypesDefRange(_First, _Last, _Al, tag);
    }

    internal static void DestroyTypesDefRangeContainer(std.ElementBufferView* self, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _First, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Last)
    {
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        DestroyTypesDefRange(_First, _Last, (std.NativeBagOffset*)((nint)self + 12), tag);
    }

    internal static void DeallocateTypesDefItem(std.NativeBagOffset* self, Selsavio.DBaseAgent.CTypesDef.ElemAsw* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Clears in the same order as ClearGoodsContainer, releasing elements through
    /// DestroyTypesDefRange with the allocator part at offset 12.
    /// </summary>
    internal static void ClearTypesDefContainer(std.ElementBufferView* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            DestroyTypesDefRange(*(Selsavio.DBaseAgent.CTypesDef.ElemAsw**)self, *(Selsavio.DBaseAgent.CTypesDef.ElemAsw**)((nint)self + 4), (std.NativeBagOffset*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Runs the same steps as ClearTypesDefContainer.
    /// </summary>
    internal static void ClearTypesDefContainerCopy(std.ElementBufferView* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAllIterators((std._Container_base0*)self);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            DestroyTypesDefRange(*(Selsavio.DBaseAgent.CTypesDef.ElemAsw**)self, *(Selsavio.DBaseAgent.CTypesDef.ElemAsw**)((nint)self + 4), (std.NativeBagOffset*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void NoOpFlagsBoh(Selsavio.GkTypes.FlagsHolderBoh.CFlags* self)
    {
    }

    /// <summary>
    /// Releases self through ReleaseFlagsHolderBoh, treating it as a FlagsHolderBoh.
    /// </summary>
    internal static void ReleaseAgentCommonBoi(Selsavio.AgentCommon.AgentCommonHolderBoi* self)
    {
        ReleaseFlagsHolderBoh((Selsavio.GkTypes.FlagsHolderBoh*)self);
    }

    internal static void ReleaseTypesDefAuj(Selsavio.DBaseAgent.CTypesDef.TypesDefHolderAuj* self)
    {
        ReleaseFlagsHolderBoh((Selsavio.GkTypes.FlagsHolderBoh*)self);
    }

    internal static void NoOpFlagsBlw(Selsavio.GkTypes.DocumentStatus.CFlags* self)
    {
    }

    /// <summary>
    /// Clears the byte buffer at offset 28; ReleaseAgentCommonBoj and ReleaseTypesDefAtu use the
    /// same offset.
    /// </summary>
    internal static void ReleaseFlagsHolderBlw(Selsavio.GkTypes.DocumentStatus* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 28));
    }

    internal static void ReleaseAgentCommonBoj(Selsavio.AgentCommon.AgentCommonHolderBoj* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 28));
    }

    internal static void ReleaseTypesDefAtu(Selsavio.DBaseAgent.CTypesDef.TypesDefHolderAtu* self)
    {
        ClearVector((std.ByteBufferKv*)((nint)self + 28));
    }

    /// <summary>
    /// Destroys the goods data at offset 8 of the holder; the holder memory and its count are
    /// untouched.
    /// </summary>
    internal static void ReleaseGoodsDataHolder(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder* self)
    {
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)self + 8));
    }

    /// <summary>
    /// Destroys the goods data at offset 8, then deletes the holder when bit 0 of flags is set.
    /// </summary>
    internal static void* DeleteGoodsDataHolder(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder* self, uint flags)
    {
        DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)self + 8));
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }

        return self;
    }

    /// <summary>
    /// Returns 760, which is also the slot stride in DestroyGoodsDataRange and the size
    /// ReleaseGoodsDataPointer frees.
    /// </summary>
    internal static uint GoodsDataSize()
    {
        return 760U;
    }

    /// <summary>
    /// Destroys the data at offset 8 and frees 760 bytes, without reading the count.
    /// </summary>
    internal static void ReleaseGoodsDataPointer(Selsavio.SharedPtr._SharedPtr_Impl.GoodsListHolder* pMy)
    {
        if (pMy != null)
        {
            DestroyGoodsData((Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)pMy + 8));
        }

        DeallocateSized(pMy, 760u);
    }

    internal static void NoOpGoodsData(Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData* _P)
    {
    }
}
