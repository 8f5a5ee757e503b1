unsafe internal partial class Module1
{
    internal static GasKit.GkTypes.DocItemPart* InitMeasureKinds(GasKit.GkTypes.DocItemPart* self, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 16382;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        return self;
    }

    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind2()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1305;
    }

    internal static void AssignFlagsFromUInt(GasKit.GkTypes.DocEntryPart* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

    internal static void SetFlagState(GasKit.GkTypes.DocEntryPart* self, bool fState)
    {
        var num = fState ? 1 : 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) ^ (*(int*)((nint)self + 4) ^ num) & 1;
    }

    internal static GasKit.GkTypes.DocItemPart* ResetFlags(GasKit.GkTypes.DocItemPart* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        return self;
    }

    internal static GasKit.GkTypes.DocItemPart* AssignIdValue(GasKit.GkTypes.DocItemPart* self, uint Val)
    {
        if (Val != 0u)
        {
            var num = *(int*)((nint)self + 4) << 18 >> 19;
            if (num != 0 && num != 1001)
            {
                *(int*)self = (int)Val;
                *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 1;

                return self;
            }
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;

        return self;
    }

    internal static void AssignIdValueWrapper(GasKit.GkTypes.CIdGoods* self, uint Val)
    {
        AssignIdValue((GasKit.GkTypes.DocItemPart*)self, Val);
    }

    internal static GasKit.GkTypes.CIdGoods* InitGoodsIdValue(GasKit.GkTypes.CIdGoods* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -13773 | 2610;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -134201345;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & -2;
        AssignIdValue((GasKit.GkTypes.DocItemPart*)self, Val);

        return self;
    }

    internal static GasKit.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* CopyAssignDocumentGoodsList(GasKit.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* self, GasKit.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* other)
    {
        if ((nint)other != (nint)self)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)other;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)self;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)self = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)self = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        AssignAlvKey((GasKit.GkTypes.DepartmentsPartA*)((nint)self + 4), (GasKit.GkTypes.DepartmentsPartA*)((nint)other + 4));
        AssignKey((GasKit.GkTypes.DepartmentsPartB*)((nint)self + 16), (GasKit.GkTypes.DepartmentsPartB*)((nint)other + 16));

        return self;
    }

    internal static GasKit.SharedPtrHandleA* CopyAssignHandleA(GasKit.SharedPtrHandleA* target, GasKit.SharedPtrHandleA* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    internal static GasKit.SharedPtrHandleB* CopyAssignHandleB(GasKit.SharedPtrHandleB* target, GasKit.SharedPtrHandleB* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    internal static GasKit.SharedPtrHandleC* CopyAssignHandleC(GasKit.SharedPtrHandleC* target, GasKit.SharedPtrHandleC* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    internal static GasKit.SharedPtr.SharedPtrHandleD* CopyAssignHandleD(GasKit.SharedPtr.SharedPtrHandleD* target, GasKit.SharedPtr.SharedPtrHandleD* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    internal static GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* CopyAssignHandleE(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* target, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* source)
    {
        if ((nint)source != (nint)target)
        {
            var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
            var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
            if ((nint)sourceBlock != (nint)previousBlock)
            {
                if (sourceBlock == null)
                {
                    *(int*)target = 0;
                }
                else
                {
                    aohl((int*)sourceBlock);
                    *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
                }

                ReleaseSharedPtrHolder(previousBlock);
            }
        }

        return target;
    }

    internal static void DisposeGoodDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CGoodDescriptionDocumentCli Obj)
    {
        var cgoodDescriptionDocumentCli = Obj;
        if ((object)cgoodDescriptionDocumentCli != null)
        {
            ((System.IDisposable)cgoodDescriptionDocumentCli).Dispose();
        }

        Obj = null;
    }

    internal static void CopyAssignBmaHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* target, GasKit.SharedPtr._SharedPtr_Impl.SharedPtrHandleE* source)
    {
        var sourceBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)source;
        var previousBlock = *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target;
        if ((nint)sourceBlock != (nint)previousBlock)
        {
            if (sourceBlock == null)
            {
                *(int*)target = 0;
            }
            else
            {
                aohl((int*)sourceBlock);
                *(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock**)target = sourceBlock;
            }

            ReleaseSharedPtrHolder(previousBlock);
        }
    }

    internal static void ReleaseSharedPtrControl(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        aohl((int*)self);
    }

    internal static bool ReleaseSharedPtrHolder(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }

        if (aohk((int*)pHolder) == 0)
        {
            var ptr = (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock*)((nint)pHolder + 4);
            if (ptr != null)
            {
                DestroyGoodsListDocument((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)ptr);
                DeallocateSized((void*)pHolder, 136u);

                return true;
            }
        }

        return false;
    }

    internal static void NoOpGoodsListDocument(GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct* _P)
    {
    }

    internal static GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct* GetGoodsListDocumentPointer(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* ptr;
        if (aohk((int*)self) == 0)
        {
            ptr = (GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock*)((nint)self + 4);
        }
        else
        {
            ptr = null;
        }

        return (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)ptr;
    }

    internal static void ReleaseGoodsListDocument(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* pMy)
    {
        if (pMy != null)
        {
            DestroyGoodsListDocument((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)pMy + 4));
        }

        DeallocateSized((void*)pMy, 136u);
    }

    internal static void* DeleteGoodsListDocument(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self, uint flags)
    {
        DestroyGoodsListDocument((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)self + 4));
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static void ReleaseGoodsListDocumentData(GasKit.SharedPtr._SharedPtr_Impl.SharedPtrControlBlock* self)
    {
        DestroyGoodsListDocument((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct*)((nint)self + 4));
    }

    internal static uint GoodsListDocumentSize()
    {
        return 136U;
    }

    internal static void NoOpStdBufferBmy(Collections.StdBufferBmy* self)
    {
    }

    internal static void DestroyGoodsDataSpecCopy(GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy* self)
    {
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)self);
    }

    internal static void DestroyGoodsDataFromBmz(Collections.StdBufferBmz* self)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void DestroyGoodsDataFromBna(Collections.ReturnSlot* self)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void* DeleteGoodsDataFromBna(Collections.ReturnSlot* self, uint flags)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)self + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static void DestroyGoodsDataAtPtr(Collections.ReturnSlot* _Ptr)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Ptr + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void DestroyGoodsDataAtBnb(Collections.NativeBagNode* self, Collections.ReturnSlot* _Ptr)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Ptr + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void DestroyGoodsDataAtDest(Collections.NativeBagNode* _Alval, Collections.ReturnSlot* _Pdest)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_Pdest + 16);
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);
    }

    internal static void DestroyGoodsDataRange(Collections.ReturnSlot* _First, Collections.ReturnSlot* _Last, Collections.NativeBagNode* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData_SpecCopy*)((nint)_First + 16);
                DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr);

                _First = (Collections.ReturnSlot*)((nint)_First + 760);
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static Collections._Nonscalar_ptr_iterator_tag CreateNonscalarIteratorTag(Collections.ReturnSlot* first, Collections.ReturnSlot* last)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyGoodsDataRange(Collections.ReturnSlot* _First, Collections.ReturnSlot* _Last, Collections.NativeBagNode* _Al)
    {
        var tag = default(Collections._Nonscalar_ptr_iterator_tag);
        DestroyGoodsDataRange(_First, _Last, _Al, tag);
    }

    internal static void DestroyGoodsContainerRange(Collections.StdGoodsContainer* self, Collections.ReturnSlot* _First, Collections.ReturnSlot* _Last)
    {
        var tag = default(Collections._Nonscalar_ptr_iterator_tag);
        DestroyGoodsDataRange(_First, _Last, (Collections.NativeBagNode*)((nint)self + 12), tag);
    }

    internal static void DeallocateGoodsNode(Collections.NativeBagNode* self, Collections.ReturnSlot* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static void ClearGoodsContainer(Collections.StdGoodsContainer* self)
    {
        if (*(int*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            var tag = default(Collections._Nonscalar_ptr_iterator_tag);
            DestroyGoodsDataRange(*(Collections.ReturnSlot**)self, *(Collections.ReturnSlot**)((nint)self + 4), (Collections.NativeBagNode*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void ClearGoodsContainerCopy(Collections.StdGoodsContainer* self)
    {
        if (*(int*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            var tag = default(Collections._Nonscalar_ptr_iterator_tag);
            DestroyGoodsDataRange(*(Collections.ReturnSlot**)self, *(Collections.ReturnSlot**)((nint)self + 4), (Collections.NativeBagNode*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void NoOpStdBufferBnf(Collections.StdBufferBnf* self)
    {
    }

    internal static void DestroyOtherDepGoodsBng(Collections.StdBufferBng* self)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsBnh(Collections.OtherDepHeader* self)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void* DeleteOtherDepGoodsBnh(Collections.OtherDepHeader* self, uint flags)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)self + 12);
        DestroyOtherDepGoodsData(ptr);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static void DestroyOtherDepGoodsAtPtr(Collections.OtherDepHeader* _Ptr)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Ptr + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsAtBni(Collections.NativeBagNodeIter* self, Collections.OtherDepHeader* _Ptr)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Ptr + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepGoodsAtDest(Collections.NativeBagNodeIter* _Alval, Collections.OtherDepHeader* _Pdest)
    {
        var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_Pdest + 12);
        DestroyOtherDepGoodsData(ptr);
    }

    internal static void DestroyOtherDepRange(Collections.OtherDepHeader* _First, Collections.OtherDepHeader* _Last, Collections.NativeBagNodeIter* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)_First + 12);
                DestroyOtherDepGoodsData(ptr);

                _First = (Collections.OtherDepHeader*)((nint)_First + 68);
            } while ((nint)_First != (nint)_Last);
        }
    }

    internal static Collections._Nonscalar_ptr_iterator_tag CreateOtherDepIteratorTag(Collections.OtherDepHeader* first, Collections.OtherDepHeader* last)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyOtherDepRange(Collections.OtherDepHeader* _First, Collections.OtherDepHeader* _Last, Collections.NativeBagNodeIter* _Al)
    {
        var item = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                DestroyOtherDepGoodsData(ptr);

                item = (Collections.OtherDepHeader*)((nint)item + 68);
            } while ((nint)item != (nint)_Last);
        }
    }

    internal static void DestroyOtherDepRangeCopy(Collections.StdOtherDepContainer* self, Collections.OtherDepHeader* _First, Collections.OtherDepHeader* _Last)
    {
        var item = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                DestroyOtherDepGoodsData(ptr);

                item = (Collections.OtherDepHeader*)((nint)item + 68);
            } while ((nint)item != (nint)_Last);
        }
    }

    internal static void DeallocateOtherDep(Collections.NativeBagNodeIter* self, Collections.OtherDepHeader* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static void ClearOtherDepContainer(Collections.StdOtherDepContainer* self)
    {
        if (*(int*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            Collections.OtherDepHeader* item;
            var end = *(Collections.OtherDepHeader**)((nint)self + 4);
            item = *(Collections.OtherDepHeader**)self;
            if ((nint)item != (nint)end)
            {
                do
                {
                    var ptr = (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData*)((nint)item + 12);
                    DestroyOtherDepGoodsData(ptr);

                    item = (Collections.OtherDepHeader*)((nint)item + 68);
                } while ((nint)item != (nint)end);
            }

            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void ClearOtherDepContainerCopy(Collections.StdOtherDepContainer* self)
    {
        ClearOtherDepContainer(self);
    }

    internal static void DeallocateListNode(Collections.StdListBnl* self)
    {
        delete(*(void**)((nint)self + 4));
    }

    internal static void DestroyTreeSubtree(Collections.StdTreeBase* self, Collections.BnnList._Node* _Rootnode)
    {
        var node = _Rootnode;
        if (*((sbyte*)_Rootnode + 29) == 0)
        {
            do
            {
                DestroyTreeSubtree(self, *(Collections.BnnList._Node**)((nint)node + 8));
                node = *(Collections.BnnList._Node**)node;
                delete((void*)_Rootnode);
                _Rootnode = node;
            } while (*((sbyte*)node + 29) == 0);
        }
    }

    internal static bool EqualStdIterators(Collections.StdIteratorOe* self, Collections.StdIteratorOe* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    internal static bool NotEqualStdIterators(Collections.StdIteratorOe* self, Collections.StdIteratorOe* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static Collections.BnnList._Node* GetTreeRootNode(Collections.StdTreeIteratorBno* self)
    {
        return *(Collections.BnnList._Node**)self;
    }

    internal static Collections.BnnList._Node** GetTreeRightLink(Collections.StdTreeBase* self)
    {
        return (Collections.BnnList._Node**)(*(int*)((nint)self + 4) + 8);
    }

    internal static Collections.BnnList._Node** GetTreeLeftLink(Collections.StdTreeBase* self)
    {
        return (Collections.BnnList._Node**)(*(int*)((nint)self + 4) + 4);
    }

    internal static sbyte* GetTreeIsNilFlag(Collections.BnnList._Node* _Pnode)
    {
        return ((sbyte*)_Pnode + 28);
    }

    internal static void NoOpStdBufferBnp(Collections.StdBufferBnp* self)
    {
    }

    internal static void NoOpStdBufferBnq(Collections.StdValueBnq* self)
    {
    }

    internal static void* DeleteStdValueBnq(Collections.StdValueBnq* self, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static void NoOpStdValuePtr(Collections.StdValueBnq* _Ptr)
    {
    }

    internal static void NoOpStdAllocatorBnr(Collections.NativeBagRange* self, Collections.StdValueBnq* _Ptr)
    {
    }

    internal static void NoOpStdAllocatorDestroy(Collections.NativeBagRange* _Alval, Collections.StdValueBnq* _Pdest)
    {
    }

    internal static Collections.StdValueBnq* IdentityStdValue(Collections.StdValueBnq* _Val)
    {
        return _Val;
    }

    internal static Collections.StdValueBnq* GetTreeValueStorage(Collections.BnnList._Node* _Pnode)
    {
        return (Collections.StdValueBnq*)((nint)_Pnode + 12);
    }

    internal static void DeallocateTreeNode(Collections.BnuContainer* self, Collections.BnnList._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static sbyte* GetTreeIsNilFlagAlt(Collections.BnnList._Node* _Pnode)
    {
        return ((sbyte*)_Pnode + 29);
    }

    internal static Collections.BnnList._Node** GetTreeLeftChild(Collections.BnnList._Node* _Pnode)
    {
        return (Collections.BnnList._Node**)((nint)_Pnode + 4);
    }

    internal static Collections.BnnList._Node** GetTreeRightChild(Collections.BnnList._Node* _Pnode)
    {
        return (Collections.BnnList._Node**)((nint)_Pnode + 8);
    }

    internal static Collections.StdIteratorOe* CopyStdIteratorOe(Collections.StdIteratorOe* self)
    {
        InitTreeIteratorDefault((Collections.StdTreeIteratorBno*)self);

        return self;
    }

    internal static Collections.StdIteratorBnv* AssignIteratorBnv(Collections.StdTreeBase* self, Collections.StdIteratorBnv* result)
    {
        *(int*)result = *(int*)((nint)self + 4);

        return result;
    }

    internal static Collections.StdTreeIteratorBno* InitTreeIteratorBno(Collections.StdTreeIteratorBno* self, Collections.BnnList._Node* _Pnode, Collections.StdListBnl* _Plist)
    {
        *(Collections.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static Collections.StdIteratorOe* InitStdIteratorOe(Collections.StdIteratorOe* self, Collections.BnnList._Node* _Pnode, Collections.StdListBnl* _Plist)
    {
        *(Collections.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static Collections.StdIteratorBnv* InitStdIteratorBnv(Collections.StdIteratorBnv* self, Collections.BnnList._Node* _Pnode, Collections.StdListBnl* _Plist)
    {
        *(Collections.BnnList._Node**)self = _Pnode;

        return self;
    }

    internal static Collections.BnnList._Node** CastToTreeNodeLink(Collections.BnnList._Node* _Pnode)
    {
        return (Collections.BnnList._Node**)_Pnode;
    }

    internal static Collections.BnnList._Node** GetTreeHeadLink(Collections.StdTreeBase* self)
    {
        return (Collections.BnnList._Node**)(*(int*)((nint)self + 4));
    }

    internal static void ReleaseTreeBnw(Collections.StdTreeBnw* self)
    {
        ReleaseTreeBase((Collections.StdTreeBase*)self);
    }

    internal static void NoOpStdBufferBny(Collections.StdBufferBny* self)
    {
    }

    internal static GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData* GetGoodsDataFromHolder(GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder* self)
    {
        GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder* ptr;
        if (aohk((int*)self) == 0)
        {
            ptr = (GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder*)((nint)self + 8);
        }
        else
        {
            ptr = null;
        }

        return (GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)ptr;
    }

    internal static void NoOpFlagsBlx(GasKit.GkTypes.FlagSet1.CFlags* self)
    {
    }

    internal static void ReleaseFlagsHolderBlx(GasKit.GkTypes.FlagSet1* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 16));
    }

    internal static void ReleaseAgentCommonBoa(GasKit.AgentCommon.AgentCommonHolderBoa* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 16));
    }

    internal static void ReleaseTypesDefAtr(GasKit.DBaseAgent.CTypesDef.TypesDefHolderAtr* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 16));
    }

    internal static void NoOpFlagsBob(GasKit.GkTypes.FlagSet2.CFlags* self)
    {
    }

    internal static void ReleaseFlagsHolderBob(GasKit.GkTypes.FlagSet2* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
    }

    internal static void ReleaseAgentCommonBoc(GasKit.AgentCommon.AgentCommonHolderBoc* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
    }

    internal static void ReleaseTypesDefAug(GasKit.DBaseAgent.CTypesDef.TypesDefHolderAug* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 8));
    }

    internal static void NoOpStdBufferBod(Collections.ElementBuffer* self)
    {
    }

    internal static void* DeleteTypesDefItemAsw(GasKit.DBaseAgent.CTypesDef.ElemAsw* self, uint flags)
    {
        ReleaseAgentCommonItem((GasKit.AgentCommon.AgentCommonItemAwk*)self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static void ReleaseTypesDefItemAsw(GasKit.DBaseAgent.CTypesDef.ElemAsw* _Ptr)
    {
        ReleaseAgentCommonItem((GasKit.AgentCommon.AgentCommonItemAwk*)_Ptr);
    }

    internal static void ReleaseTypesDefItemAswAtPtr(Collections.NativeBagOffset* self, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Ptr)
    {
        ReleaseAgentCommonItem((GasKit.AgentCommon.AgentCommonItemAwk*)_Ptr);
    }

    internal static void ReleaseTypesDefItemAswAtDest(Collections.NativeBagOffset* _Alval, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Pdest)
    {
        ReleaseAgentCommonItem((GasKit.AgentCommon.AgentCommonItemAwk*)_Pdest);
    }

    internal static Collections._Nonscalar_ptr_iterator_tag CreateTypesDefIteratorTag(GasKit.DBaseAgent.CTypesDef.ElemAsw* first, GasKit.DBaseAgent.CTypesDef.ElemAsw* last)
    {
        return default(Collections._Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyTypesDefRange(GasKit.DBaseAgent.CTypesDef.ElemAsw* _First, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Last, Collections.NativeBagOffset* _Al)
    {
        var tag = default(Collections._Nonscalar_ptr_iterator_tag);
        DestroyTypesDefRange(_First, _Last, _Al, tag);
    }

    internal static void DestroyTypesDefRangeContainer(Collections.ElementBufferView* self, GasKit.DBaseAgent.CTypesDef.ElemAsw* _First, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Last)
    {
        var tag = default(Collections._Nonscalar_ptr_iterator_tag);
        DestroyTypesDefRange(_First, _Last, (Collections.NativeBagOffset*)((nint)self + 12), tag);
    }

    internal static void DeallocateTypesDefItem(Collections.NativeBagOffset* self, GasKit.DBaseAgent.CTypesDef.ElemAsw* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static void ClearTypesDefContainer(Collections.ElementBufferView* self)
    {
        if (*(int*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            var tag = default(Collections._Nonscalar_ptr_iterator_tag);
            DestroyTypesDefRange(*(GasKit.DBaseAgent.CTypesDef.ElemAsw**)self, *(GasKit.DBaseAgent.CTypesDef.ElemAsw**)((nint)self + 4), (Collections.NativeBagOffset*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void ClearTypesDefContainerCopy(Collections.ElementBufferView* self)
    {
        if (*(int*)self != 0)
        {
            aogi((Collections._Container_base0*)self);
            var tag = default(Collections._Nonscalar_ptr_iterator_tag);
            DestroyTypesDefRange(*(GasKit.DBaseAgent.CTypesDef.ElemAsw**)self, *(GasKit.DBaseAgent.CTypesDef.ElemAsw**)((nint)self + 4), (Collections.NativeBagOffset*)((nint)self + 12), tag);
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void NoOpFlagsBoh(GasKit.GkTypes.FlagsHolderBoh.CFlags* self)
    {
    }

    internal static void ReleaseAgentCommonBoi(GasKit.AgentCommon.AgentCommonHolderBoi* self)
    {
        ReleaseFlagsHolderBoh((GasKit.GkTypes.FlagsHolderBoh*)self);
    }

    internal static void ReleaseTypesDefAuj(GasKit.DBaseAgent.CTypesDef.TypesDefHolderAuj* self)
    {
        ReleaseFlagsHolderBoh((GasKit.GkTypes.FlagsHolderBoh*)self);
    }

    internal static void NoOpFlagsBlw(GasKit.GkTypes.DocumentStatus.CFlags* self)
    {
    }

    internal static void ReleaseFlagsHolderBlw(GasKit.GkTypes.DocumentStatus* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 28));
    }

    internal static void ReleaseAgentCommonBoj(GasKit.AgentCommon.AgentCommonHolderBoj* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 28));
    }

    internal static void ReleaseTypesDefAtu(GasKit.DBaseAgent.CTypesDef.TypesDefHolderAtu* self)
    {
        ClearVector((Collections.ByteBufferKv*)((nint)self + 28));
    }

    internal static void ReleaseGoodsDataHolder(GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder* self)
    {
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)self + 8));
    }

    internal static void* DeleteGoodsDataHolder(GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder* self, uint flags)
    {
        DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)self + 8));
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static uint GoodsDataSize()
    {
        return 760U;
    }

    internal static void ReleaseGoodsDataPointer(GasKit.SharedPtr._SharedPtr_Impl.GoodsListHolder* pMy)
    {
        if (pMy != null)
        {
            DestroyGoodsData((GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData*)((nint)pMy + 8));
        }

        DeallocateSized((void*)pMy, 760u);
    }

    internal static void NoOpGoodsData(GasKit.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData* _P)
    {
    }
}
