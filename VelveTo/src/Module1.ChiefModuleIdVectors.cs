using System.Runtime.CompilerServices;

internal partial class Module1
{
    internal static unsafe bool RejectModulesStateUpdate(Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData.ModulesStateUpdateFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectCertificateGuardState(Selsavio.Guard.CertificateGuard.CGasKitCertificateGuardManagerDefinitions.CCertificateGuardManagerStateStruct.CertificateGuardState* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectActivationStateUpdate(Selsavio.GkModulesAgent.CModulesAgentGuardCertificateManagerDefs.CGkActivationStateUpdateData.ActivationStateUpdateFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectActivationResultUpdate(Selsavio.GkModulesAgent.CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData.ActivationResultUpdateFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectModulesStateChanged(Selsavio.GkModulesAgent.CUpdateDataGkModulesStateChanged.ModulesStateChangedFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectActivationStateChanged(Selsavio.GkModulesAgent.CUpdateDataGkActivationStateChanged.ActivationStateChangedFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool RejectActivationResult(Selsavio.GkModulesAgent.CUpdateDataGkActivationResult.ActivationResultFlags* flags, int RealVersion)
    {
        return false;
    }

    internal static unsafe bool ApplyModulesStateUpdate(Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData.ModulesStateUpdateHeader* header, Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        return ReadModulesStateUpdate(St, arg_InputPackBuffer_);
    }

    internal static unsafe bool ApplyActivationResultUpdate(Selsavio.GkModulesAgent.CUpdateDataGkActivationResult.ActivationResultHeader* header, Selsavio.GkModulesAgent.CUpdateDataGkActivationResult* St, RenreTixLib.Misc.InputBufferStream* arg_InputPackBuffer_)
    {
        return ReadActivationResult(St, arg_InputPackBuffer_);
    }

    internal static unsafe Selsavio.DataPackerStuff.DataPacker* AssignOnceFromResult(Selsavio.DataPackerStuff.DataPacker* packer, Selsavio.TResultStuff.CResultHelper* value)
    {
        if (*((byte*)packer + 4) == 0 && !PackResult(packer, value))
        {
            *((byte*)packer + 4) = 1;
        }

        return packer;
    }

    internal static unsafe Selsavio.DataPackerStuff.DataPacker* AssignOnceFromContainer(Selsavio.DataPackerStuff.DataPacker* packer, std.IteratorCoreC* value)
    {
        if (*((byte*)packer + 4) == 0 && !PackModuleVector(packer, value))
        {
            *((byte*)packer + 4) = 1;
        }

        return packer;
    }

    internal static unsafe Selsavio.DataPackerStuff.DataPacker* AssignOnceFromModulesState(Selsavio.DataPackerStuff.DataPacker* packer, Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* value)
    {
        if (*((byte*)packer + 4) == 0 && !PackModulesStateRecord(packer, (Selsavio.ModulesStateRecord*)value))
        {
            *((byte*)packer + 4) = 1;
        }

        return packer;
    }

    internal static unsafe Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* CopyModulesStateUpdate(Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* target, Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* source)
    {
        AssignVector((std.IteratorCoreC*)target, (std.IteratorCoreC*)source);
        AssignVector((std.IteratorCoreC*)((byte*)target + 16), (std.IteratorCoreC*)((byte*)source + 16));
        AssignVector((std.IteratorCoreC*)((byte*)target + 32), (std.IteratorCoreC*)((byte*)source + 32));
        return target;
    }

    internal static unsafe Selsavio.GkModulesAgent.CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData* CopyActivationResultUpdate(Selsavio.GkModulesAgent.CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData* target, Selsavio.GkModulesAgent.CModulesAgentGuardCertificateManagerDefs.CGkActivationResultUpdateData* source)
    {
        CopyResultHelper((Selsavio.TResultStuff.CResultHelper*)target, (Selsavio.TResultStuff.CResultHelper*)source);
        return target;
    }

    internal static unsafe Selsavio.ContainerPair* CopyContainerPair(Selsavio.ContainerPair* target, Selsavio.ContainerPair* source)
    {
        AssignVector((std.IteratorCoreC*)target, (std.IteratorCoreC*)source);
        AssignVector((std.IteratorCoreC*)((byte*)target + 16), (std.IteratorCoreC*)((byte*)source + 16));
        AssignVector((std.IteratorCoreC*)((byte*)target + 32), (std.IteratorCoreC*)((byte*)source + 32));
        return target;
    }

    internal static unsafe std.IteratorCoreC* AssignVector(std.IteratorCoreC* target, std.IteratorCoreC* _Right)
    {
        if (target != _Right)
        {
            ReleaseIteratorProxy((std._Container_base0*)target);
            int first;
            int rightFirst;
            int newCount;
            Selsavio.GkTypes.CIdModule* mid;
            int _Size;
            int rightLast = *(int*)((byte*)_Right + 4);
            rightFirst = *(int*)_Right;
            newCount = (rightLast - rightFirst) / 12;
            if (newCount == 0)
            {
                ClearVector((global::std.qr*)(target));
            }
            else
            {
                first = *(int*)target;
                _Size = (*(int*)((byte*)target + 4) - first) / 12;
                uint cap;
                if ((uint)newCount <= (uint)_Size)
                {
                    std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
                    Selsavio.GkTypes.CIdModule* _Dest = (Selsavio.GkTypes.CIdModule*)first;
                    Selsavio.GkTypes.CIdModule* _Last = (Selsavio.GkTypes.CIdModule*)rightLast;
                    Selsavio.GkTypes.CIdModule* _First = (Selsavio.GkTypes.CIdModule*)rightFirst;
                    CopyModulesTagged(_First, _Last, _Dest, _Nscat);
                    *(int*)((byte*)target + 4) = (*(int*)((byte*)_Right + 4) - *(int*)_Right) / 12 * 12 + *(int*)target;
                }
                else if ((uint)newCount <= (uint)((*(int*)((byte*)target + 8) - first) / 12))
                {
                    mid = (Selsavio.GkTypes.CIdModule*)(_Size * 12 + rightFirst);
                    CopyModules((Selsavio.GkTypes.CIdModule*)rightFirst, mid, (Selsavio.GkTypes.CIdModule*)first);
                    *(int*)((byte*)target + 4) = (int)InsertModuleRangeAt(target, mid, (Selsavio.GkTypes.CIdModule*)*(int*)((byte*)_Right + 4), (Selsavio.GkTypes.CIdModule*)*(int*)((byte*)target + 4));
                }
                else
                {
                    if (first != 0)
                    {
                        delete((void*)first);
                    }

                    cap = (uint)((*(int*)((byte*)_Right + 4) - *(int*)_Right) / 12);
                    if (TryAllocateVector(target, cap))
                    {
                        *(int*)((byte*)target + 4) = (int)InsertModuleRangeAt(target, (Selsavio.GkTypes.CIdModule*)*(int*)_Right, (Selsavio.GkTypes.CIdModule*)*(int*)((byte*)_Right + 4), (Selsavio.GkTypes.CIdModule*)*(int*)target);
                    }
                }
            }
        }

        return target;
    }

    internal static unsafe std.VectorIterator* OffsetIterator(std.VectorIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 12;
        return iterator;
    }

    internal static unsafe std.VectorConstIterator* OffsetConstIterator(std.VectorConstIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 12;
        return iterator;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModules(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return CopyModulesTagged(_First, _Last, _Dest, _Nscat);
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* InsertModuleRangeAt(std.IteratorCoreC* vector, Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyModules(_First, _Last, _Ptr, (std.CppValueCopy17*)((byte*)vector + 12), _Nscat);
    }

    internal static unsafe void FillModules(Selsavio.GkTypes.CIdModule* _First, uint _Count, Selsavio.GkTypes.CIdModule* _Pval, std.CppValueCopy17* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        UninitializedFillModules(_First, _Count, _Pval, _Al, 0, _Nscat);
    }

    internal static unsafe bool ReadModuleFromBuffer(Selsavio.GkTypes.CIdModule* module, RenreTixLib.Misc.InputBufferStream* InputBuffer)
    {
        return ReadModuleKey((Selsavio.GkTypes.ModuleKey*)module, InputBuffer);
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModulesTagged(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            byte* _Next = (byte*)_First + 4;
            do
            {
                if (_Next - 4 != (byte*)_Dest)
                {
                    int _Val;
                    int _Val3;
                    int isUnset;
                    int sourceFlags;
                    int sameKind;
                    _Val = *(int*)_Next;
                    _Val3 = *(int*)((byte*)_Dest + 4);
                    if ((((_Val ^ _Val3) & 16382) == 0 ? 1 : 0) != 0 && (((_Val ^ _Val3) & 134201344) == 0 ? 1 : 0) != 0)
                    {
                        sameKind = 1;
                    }
                    else
                    {
                        sameKind = 0;
                    }

                    if (sameKind == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)(_Next - 4);
                        sourceFlags = *(int*)_Next;
                        if ((sourceFlags & 1) != 0 && ((sourceFlags & 16382) == 0 ? 1 : 0) == 0)
                        {
                            isUnset = 0;
                        }
                        else
                        {
                            isUnset = 1;
                        }

                        int isSet = (isUnset == 0 ? 1 : 0);
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ isSet) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdModule*)((byte*)_Dest + 12);
                _Next += 12;
            }
            while (_Next - 4 != (byte*)_Last);
        }

        return _Dest;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModulesWithAllocator(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std.CppValueCopy17* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyModules(_First, _Last, _Dest, _Al, _Nscat);
    }

    internal static unsafe int DecrementRefCount3(int* Addend)
    {
        return IncrementRefCount2(Addend);
    }

    internal static unsafe void ConstructModule(std.CppValueCopy17* allocator, Selsavio.GkTypes.CIdModule* _Ptr, Selsavio.GkTypes.CIdModule* _Val)
    {
        Selsavio.GkTypes.CIdModule* _Ptr2;
        Selsavio.GkTypes.CIdModule* _Val2 = _Ptr;
        bool ok = false;
        try
        {
            if (_Ptr == null)
            {
                ok = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                _Ptr2 = (Selsavio.GkTypes.CIdModule*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)_Ptr2;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(_Val2, _Ptr);
            }
        }
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* IdentityModule(Selsavio.GkTypes.CIdModule* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructModuleAt(std.CppValueCopy17* _Alval, Selsavio.GkTypes.CIdModule* _Pdest, Selsavio.GkTypes.CIdModule* _Src)
    {
        Selsavio.GkTypes.CIdModule* _Ptr;
        Selsavio.GkTypes.CIdModule* _Val = _Pdest;
        bool ok = false;
        try
        {
            if (_Pdest == null)
            {
                ok = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                _Ptr = (Selsavio.GkTypes.CIdModule*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)_Ptr;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(_Val, _Pdest);
            }
        }
    }

    internal static byte GetZeroByte2()
    {
        return 0;
    }

    internal static ushort GetDefaultVersion()
    {
        return 10246;
    }

    internal static unsafe int IncrementRefCount3(int* Addend)
    {
        return ChangeRefCount(Addend);
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* AllocateModules(std.CppValueCopy17* allocator, uint _Count)
    {
        return AllocateModuleBlock(_Count, 0);
    }

    internal static unsafe void ConstructModuleChecked(std.CppValueCopy17* allocator, Selsavio.GkTypes.CIdModule* _Ptr, Selsavio.GkTypes.CIdModule* _Val)
    {
        Selsavio.GkTypes.CIdModule* _Ptr2;
        Selsavio.GkTypes.CIdModule* _Val2 = _Ptr;
        bool ok = false;
        try
        {
            if (_Ptr == null)
            {
                ok = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                _Ptr2 = (Selsavio.GkTypes.CIdModule*)((byte*)_Val + 4);
                *(int*)((byte*)_Ptr + 4) = *(int*)_Ptr2;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(_Val2, _Ptr);
            }
        }
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* IdentityModuleConst(Selsavio.GkTypes.CIdModule* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructModuleAtChecked(std.CppValueCopy17* _Alval, Selsavio.GkTypes.CIdModule* _Pdest, Selsavio.GkTypes.CIdModule* _Src)
    {
        Selsavio.GkTypes.CIdModule* _Ptr;
        Selsavio.GkTypes.CIdModule* _Val = _Pdest;
        bool ok = false;
        try
        {
            if (_Pdest == null)
            {
                ok = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                _Ptr = (Selsavio.GkTypes.CIdModule*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)_Ptr;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(_Val, _Pdest);
            }
        }
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* NullModule(Selsavio.GkTypes.CIdModule* module)
    {
        return null;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModulesNoTag(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std.CppValueCopy17* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyModulesAlt(_First, _Last, _Dest, _Al, 0, _Nscat);
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* InsertModulesAt(std.IteratorCoreC* vector, Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyModulesAlt(_First, _Last, _Ptr, (std.CppValueCopy17*)((byte*)vector + 12), 0, _Nscat);
    }

    internal static unsafe uint MaxModuleCount(std.CppValueCopy17* allocator)
    {
        return 357913941U;
    }

    internal static unsafe uint MaxVectorCount(std.IteratorCoreC* vector)
    {
        return 357913941U;
    }

    internal static unsafe uint GrowCapacity(std.IteratorCoreC* vector, uint _Count)
    {
        uint newCapacity;
        uint cap = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
        uint half = cap >> 1;
        uint remaining = 357913941U - half;
        if (remaining < cap)
        {
            newCapacity = 0U;
        }
        else
        {
            newCapacity = half + cap;
        }

        uint result = newCapacity;
        if (newCapacity < _Count)
        {
            result = _Count;
        }

        return result;
    }

    internal static unsafe uint GetCapacity(std.IteratorCoreC* vector)
    {
        return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 12);
    }

    internal static unsafe uint GetSize(std.IteratorCoreC* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 12);
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* GetIteratorPointer(std.VectorIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdModule*)*(int*)iterator;
    }

    internal static unsafe std.VectorIterator* AdvanceIterator(std.VectorIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }

    internal static unsafe bool HasSameFlags(Selsavio.GkTypes.BasicDefinitions.BitWordBase* other, Selsavio.GkTypes.ModuleKey* key)
    {
        int _Val;
        int _Val2;
        int keyFlags = *(int*)((byte*)key + 4);
        _Val2 = *(int*)((byte*)other + 4);
        if ((((_Val2 ^ keyFlags) & 16382) == 0 ? 1 : 0) != 0 && (((_Val2 ^ keyFlags) & 134201344) == 0 ? 1 : 0) != 0)
        {
            _Val = 1;
        }
        else
        {
            _Val = 0;
        }

        return _Val != 0;
    }

    internal static unsafe Selsavio.GkTypes.ModuleKey* ClearFlag(Selsavio.GkTypes.ModuleKey* key)
    {
        *(int*)((byte*)key + 4) = *(int*)((byte*)key + 4) & -2;
        return key;
    }

    internal static unsafe Selsavio.GkTypes.ModuleKey* CopyFlaggedEntry(Selsavio.GkTypes.ModuleKey* target, Selsavio.GkTypes.ModuleKey* source)
    {
        if (source != target)
        {
            if (!HasSameFlags((Selsavio.GkTypes.BasicDefinitions.BitWordBase*)target, source))
            {
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                int _Val;
                byte inactive = (!IsStateActive(source)) ? (byte)1 : (byte)0;
                int bit;
                if (inactive == 0)
                {
                    bit = 0;
                }
                else
                {
                    bit = 1;
                }

                _Val = bit;
                *(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) ^ (*(int*)((byte*)target + 4) ^ _Val) & 1;
            }
        }

        return target;
    }

    internal static unsafe Selsavio.GkTypes.ModuleRecord* CopyFlaggedEntryPair(Selsavio.GkTypes.ModuleRecord* target, Selsavio.GkTypes.ModuleRecord* source)
    {
        CopyFlaggedEntry((Selsavio.GkTypes.ModuleKey*)target, (Selsavio.GkTypes.ModuleKey*)source);
        return target;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyFlaggedModule(Selsavio.GkTypes.CIdModule* target, Selsavio.GkTypes.CIdModule* source)
    {
        CopyFlaggedEntry((Selsavio.GkTypes.ModuleKey*)target, (Selsavio.GkTypes.ModuleKey*)source);
        return target;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* IdentityFlaggedModule(Selsavio.GkTypes.CIdModule* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModulesFlaggedTagged(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            byte* _Next = (byte*)_First + 4;
            do
            {
                if (_Next - 4 != (byte*)_Dest)
                {
                    int _Val;
                    int _Val3;
                    int isUnset;
                    int sourceFlags;
                    int sameKind;
                    _Val = *(int*)_Next;
                    _Val3 = *(int*)((byte*)_Dest + 4);
                    if ((((_Val ^ _Val3) & 16382) == 0 ? 1 : 0) != 0 && (((_Val ^ _Val3) & 134201344) == 0 ? 1 : 0) != 0)
                    {
                        sameKind = 1;
                    }
                    else
                    {
                        sameKind = 0;
                    }

                    if (sameKind == 0)
                    {
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) & -2;
                    }
                    else
                    {
                        *(int*)_Dest = *(int*)(_Next - 4);
                        sourceFlags = *(int*)_Next;
                        if ((sourceFlags & 1) != 0 && ((sourceFlags & 16382) == 0 ? 1 : 0) == 0)
                        {
                            isUnset = 0;
                        }
                        else
                        {
                            isUnset = 1;
                        }

                        int isSet = (isUnset == 0 ? 1 : 0);
                        *(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Dest + 4) ^ (*(int*)((byte*)_Dest + 4) ^ isSet) & 1;
                    }
                }

                _Dest = (Selsavio.GkTypes.CIdModule*)((byte*)_Dest + 12);
                _Next += 12;
            }
            while (_Next - 4 != (byte*)_Last);
        }

        return _Dest;
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* CopyModulesFlagged(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, Selsavio.GkTypes.CIdModule* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag _Nscat = default(std._Nonscalar_ptr_iterator_tag);
        return CopyModulesFlaggedTagged(_First, _Last, _Dest, _Nscat);
    }

    internal static unsafe std.VectorIterator* GetFirstPointer(std.IteratorCoreC* vector, std.VectorIterator* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    internal static unsafe std.VectorIterator* SetIteratorPointer(std.VectorIterator* iterator, Selsavio.GkTypes.CIdModule* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe std.VectorIterator* GetBeginPointer(std.IteratorCoreC* vector, std.VectorIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal static unsafe bool IsOptionalFlagValid(Selsavio.GkTypes.IntPairRecord* record)
    {
        int isUnset;
        int flags = *(int*)((byte*)record + 4);
        if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
        {
            isUnset = 0;
        }
        else
        {
            isUnset = 1;
        }

        return ((isUnset == 0 ? 1 : 0) != 0);
    }

    internal static unsafe uint GetFlagValue(Selsavio.GkTypes.CodeWord* word)
    {
        return (uint)(*(int*)word);
    }

    internal static unsafe uint GetFlagValueAlt(Selsavio.GkTypes.CodeWord* word)
    {
        return (uint)(*(int*)word);
    }

    internal static unsafe uint GetOptionalFlagValue(Selsavio.GkTypes.IntPairRecord* record)
    {
        int value;
        if (!IsOptionalFlagValid(record))
        {
            value = 0;
        }
        else
        {
            value = *(int*)record;
        }

        return (uint)value;
    }

    internal static unsafe bool IsFlagValid(Selsavio.GkTypes.CodeWord* word)
    {
        int state;
        int flags = *(int*)((byte*)word + 4);
        if ((flags & 1) != 0 && ((flags & 16382) == 0 ? 1 : 0) == 0)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        return (state != 0);
    }

    internal static unsafe std.VectorConstIterator* SetConstIteratorPointer(std.VectorConstIterator* iterator, Selsavio.GkTypes.CIdModule* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe void DestroyFlagValue(Selsavio.GkTypes.CodeWord* word)
    {
    }

    internal static unsafe void DestroyOptionalFlagValue(Selsavio.GkTypes.IntPairRecord* record)
    {
    }

    internal static unsafe void DestroyAnyDevice(Selsavio.GkTypes.CIdAnyDevice* device)
    {
    }

    internal static unsafe Selsavio.GkTypes.CIdModule* GetConstPointer(std.VectorConstIterator* iterator)
    {
        return (Selsavio.GkTypes.CIdModule*)*(int*)iterator;
    }

    internal static unsafe void NoOpAssignIterator(std.VectorConstIterator* iterator, std.VectorConstIterator* other)
    {
    }

    internal static unsafe bool IsEqualIterator(std.VectorConstIterator* iterator, std.VectorConstIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe bool IsNotEqualIterator(std.VectorConstIterator* iterator, std.VectorConstIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    internal static unsafe std.VectorConstIterator* IncrementConstIterator(std.VectorConstIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }

    internal static unsafe void* ReleaseIfFlagged(Selsavio.GkTypes.CIdModule* module, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(module);
        }

        return module;
    }

    internal static unsafe void NoOpDestroyModule(Selsavio.GkTypes.CIdModule* _Ptr)
    {
    }

    internal static unsafe void NoOpDestroyAt(std.CppValueCopy17* allocator, Selsavio.GkTypes.CIdModule* _Ptr)
    {
    }

    internal static unsafe void NoOpDeallocateModule(std.CppValueCopy17* _Alval, Selsavio.GkTypes.CIdModule* _Pdest)
    {
    }

    internal static unsafe void DestroyModuleRangeTagged(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, std.CppValueCopy17* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateIteratorTag(Selsavio.GkTypes.CIdModule* first, Selsavio.GkTypes.CIdModule* last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    internal static unsafe void DestroyModuleRange(Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last, std.CppValueCopy17* _Al)
    {
    }

    internal static unsafe void NoOpClearRange(std.IteratorCoreC* vector, Selsavio.GkTypes.CIdModule* _First, Selsavio.GkTypes.CIdModule* _Last)
    {
    }

    internal static unsafe void DeallocateModule(std.CppValueCopy17* allocator, Selsavio.GkTypes.CIdModule* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void ResetVector(std.IteratorCoreC* vector)
    {
        if (*(int*)vector != 0)
        {
            ReleaseIteratorProxy((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void ResetVectorAlt(std.IteratorCoreC* vector)
    {
        if (*(int*)vector != 0)
        {
            ReleaseIteratorProxy((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }

        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std.CppValueCopy17* MoveAllocator(std.CppValueCopy17* target, std.CppValueCopy17* source)
    {
        return target;
    }

    internal static unsafe std.EmptyVectorBase* InitEmptyBase(std.EmptyVectorBase* vectorBase, std.CppValueCopy17* _Al)
    {
        *(int*)vectorBase = 0;
        *(int*)((byte*)vectorBase + 4) = 0;
        *(int*)((byte*)vectorBase + 8) = 0;
        return vectorBase;
    }

    internal static unsafe std.CppValueCopy17* IdentityAllocator(std.CppValueCopy17* allocator)
    {
        return allocator;
    }

    internal static unsafe void NoOpCleanupBase(std.EmptyVectorBase* vectorBase)
    {
    }

    internal static unsafe std.IteratorCoreC* InitEmptyVector(std.IteratorCoreC* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe ATL.CAtlException* SetHResult(ATL.CAtlException* exception, int hr)
    {
        *(int*)exception = hr;
        return exception;
    }

    internal static unsafe int DeleteCriticalSectionWrapper(ATL.CComCriticalSection* section)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }

    [SpecialName]
    internal static unsafe ATL.CComBSTR* CopyBstr(ATL.CComBSTR* target, ATL.CComBSTR* src)
    {
        char* copy;
        uint source = (uint)(*(int*)src);
        if (source == 0u)
        {
            copy = null;
        }
        else
        {
            copy = SysAllocStringByteLen((sbyte*)*(int*)src, SysStringByteLen((char*)source));
        }

        *(int*)target = (int)copy;
        if (*(int*)src != 0 && copy == null)
        {
            ThrowAtlException(-2147024882);
        }

        return target;
    }

    internal static unsafe char* ToCharPointer(ATL.CComBSTR* bstr)
    {
        uint value = (uint)(*(int*)bstr);
        if (value == 0u)
        {
            return null;
        }

        return SysAllocStringByteLen((sbyte*)*(int*)bstr, SysStringByteLen((char*)value));
    }

    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* bstr)
    {
        return *(int*)bstr == 0;
    }

    [SpecialName]
    internal static unsafe ATL.CComVariant* CopyVariant(ATL.CComVariant* target, ATL.CComVariant* varSrc)
    {
        *(short*)target = 0;
        int hr = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            *(short*)target = 10;
            *(int*)((byte*)target + 8) = hr;
            ThrowAtlException(hr);
        }

        return target;
    }

    internal static unsafe int CopyVariantRaw(ATL.CComVariant* variant, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)variant, pSrc);
    }

    internal static unsafe void AssignVariant(ATL.CComVariant* variant, tagVARIANT* pSrc)
    {
        int hr = VariantCopy((tagVARIANT*)variant, pSrc);
        if (hr < 0)
        {
            *(short*)variant = 10;
            *(int*)((byte*)variant + 8) = hr;
            ThrowAtlException(hr);
        }
    }

    [SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* target, ATL.CHandle* source)
    {
        void* value = (void*)*(int*)source;
        *(int*)source = 0;
        *(int*)target = (int)value;
        return target;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* handle, void* value)
    {
        *(int*)handle = (int)value;
    }

    internal static unsafe void* DetachHandle(ATL.CHandle* handle)
    {
        int value = *(int*)handle;
        *(int*)handle = 0;
        return (void*)value;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* IdentityReleaser(ATL.CAtlReleaseManagedClassFactories* releaser)
    {
        return releaser;
    }

    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&DestroyReleaseManagedClassFactories));
    }

    [SpecialName]
    internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* target, ATL.CRegKey* key)
    {
        HKEY__* handle = (HKEY__*)*(int*)key;
        *(int*)key = 0;
        *(int*)((byte*)key + 4) = 0;
        *(int*)((byte*)key + 8) = 0;
        *(int*)target = (int)handle;
        *(int*)((byte*)target + 4) = 0;
        *(int*)((byte*)target + 8) = 0;
        return target;
    }

    internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* regKey)
    {
        int handle = *(int*)regKey;
        *(int*)regKey = 0;
        *(int*)((byte*)regKey + 4) = 0;
        *(int*)((byte*)regKey + 8) = 0;
        return (HKEY__*)handle;
    }

    internal static unsafe void AttachRegKey(ATL.CRegKey* regKey, HKEY__* hKey)
    {
        *(int*)regKey = (int)hKey;
        *(int*)((byte*)regKey + 4) = 0;
        *(int*)((byte*)regKey + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std._Exception_ptr* CopyExceptionPtr(std._Exception_ptr* target, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(target, _Rhs);
        return target;
    }

    [SpecialName]
    internal static unsafe std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* target, std._Iterator_base12* _Right)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        AdoptIteratorBase(target, _Right);
        return target;
    }

    internal static unsafe void NoOpIteratorReset(std._Iterator_base12* iterator)
    {
    }
}
