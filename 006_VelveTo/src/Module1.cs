using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

partial class Module1
{
    [DllImport("", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void aogi(Collections._Container_base0* container);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, EntryPoint = "", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* pointer);

    internal unsafe static GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* InitStatus(GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* status)
    {
        *(int*)status = 0;
        return status;
    }

    internal unsafe static void ReleaseStatus(GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* status)
    {
    }

    internal unsafe static GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* InitWorkParams(GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
        *(int*)workParams = 0;
        return workParams;
    }

    internal unsafe static void ReleaseWorkParams(GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
    }

    internal unsafe static GasKit.GkMisc.ConnectorInfoList* InitConnectorList(GasKit.GkMisc.ConnectorInfoList* list)
    {
        *(int*)list = 0;
        *(int*)((int)list + 4) = 0;
        *(int*)((int)list + 8) = 0;
        return list;
    }

    internal unsafe static void ReleaseConnectorList(GasKit.GkMisc.ConnectorInfoList* list)
    {
        if (*(int*)list != 0)
        {
            aogi((Collections._Container_base0*)list);
            Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
            Collections._Nonscalar_ptr_iterator_tag emptyTag = default(Collections._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyRange((Collections.ConnectorInfoItem*)*(int*)list, (Collections.ConnectorInfoItem*)*(int*)((int)list + 4), (Collections.ElementAllocator*)((int)list + 12), tag);
            delete((void*)*(int*)list);
        }
        *(int*)list = 0;
        *(int*)((int)list + 4) = 0;
        *(int*)((int)list + 8) = 0;
    }

    internal unsafe static Collections.ElementPointer* GetBegin(GasKit.GkMisc.ConnectorInfoList* list, Collections.ElementPointer* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }

    internal unsafe static Collections.ElementPointer* GetEnd(GasKit.GkMisc.ConnectorInfoList* list, Collections.ElementPointer* result)
    {
        *(int*)result = *(int*)((int)list + 4);
        return result;
    }

    internal unsafe static Collections.ConnectorInfoItem* GetElementAt(Collections.ElementPointer* pointer)
    {
        return (Collections.ConnectorInfoItem*)*(int*)pointer;
    }

    internal unsafe static Collections.ElementPointer* AdvanceIterator(Collections.ElementPointer* pointer)
    {
        *(int*)pointer = *(int*)pointer + 40;
        return pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEquals(Collections.ElementIterator* iterator, Collections.ElementIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    internal unsafe static Collections.ConnectorInfoVector* InitConnectorVector(Collections.ConnectorInfoVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
        return vector;
    }

    internal unsafe static void ReleaseConnectorVector(Collections.ConnectorInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
            Collections._Nonscalar_ptr_iterator_tag emptyTag = default(Collections._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyRange((Collections.ConnectorInfoItem*)*(int*)vector, (Collections.ConnectorInfoItem*)*(int*)((int)vector + 4), (Collections.ElementAllocator*)((int)vector + 12), tag);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal unsafe static Collections.ElementPointer* GetVectorBegin(Collections.ConnectorInfoVector* vector, Collections.ElementPointer* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    internal unsafe static Collections.ElementPointer* GetVectorEnd(Collections.ConnectorInfoVector* vector, Collections.ElementPointer* result)
    {
        *(int*)result = *(int*)((int)vector + 4);
        return result;
    }

    internal unsafe static Collections.ConnectorInfoItem* DerefVectorIterator(Collections.ElementPointer* pointer)
    {
        return (Collections.ConnectorInfoItem*)*(int*)pointer;
    }

    internal unsafe static Collections.ElementIterator* IncrementIterator(Collections.ElementIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 40;
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorEquals(Collections.ElementIterator* iterator, Collections.ElementIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    internal unsafe static void DestroyConnectorVector(Collections.ConnectorInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
            Collections._Nonscalar_ptr_iterator_tag emptyTag = default(Collections._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyRange((Collections.ConnectorInfoItem*)*(int*)vector, (Collections.ConnectorInfoItem*)*(int*)((int)vector + 4), (Collections.ElementAllocator*)((int)vector + 12), tag);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal unsafe static Collections.VectorStorage* InitVectorStorage(Collections.VectorStorage* storage, Collections.ElementAllocator* _Al)
    {
        *(int*)storage = 0;
        *(int*)((int)storage + 4) = 0;
        *(int*)((int)storage + 8) = 0;
        return storage;
    }

    internal unsafe static void DestroyVectorStorage(Collections.VectorStorage* storage)
    {
    }

    internal unsafe static Collections.ElementAllocator* AddressOf(Collections.ElementAllocator* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static Collections.ElementAllocator* AssignAllocator(Collections.ElementAllocator* allocator, Collections.ElementAllocator* other)
    {
        return allocator;
    }

    internal unsafe static Collections.ElementPointer* ConstructIterator(Collections.ElementPointer* pointer, Collections.ConnectorInfoItem* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)pointer = (int)_Parg;
        return pointer;
    }

    internal unsafe static Collections.ConnectorInfoItem* GetIteratorElement(Collections.ElementIterator* iterator)
    {
        return (Collections.ConnectorInfoItem*)*(int*)iterator;
    }

    internal unsafe static void AssignIterator(Collections.ElementIterator* iterator, Collections.ElementIterator* other)
    {
    }

    internal unsafe static void ConstructConnectorRange(Collections.ConnectorInfoVector* vector, Collections.ConnectorInfoItem* _First, Collections.ConnectorInfoItem* _Last)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        Collections._Nonscalar_ptr_iterator_tag emptyTag = default(Collections._Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyRange(_First, _Last, (Collections.ElementAllocator*)((int)vector + 12), tag);
    }

    internal unsafe static void DeallocateConnectorInfo(Collections.ElementAllocator* allocator, Collections.ConnectorInfoItem* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal unsafe static Collections.ElementIterator* ConstructElementIterator(Collections.ElementIterator* iterator, Collections.ConnectorInfoItem* _Parg, Collections._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static void DisposeGoodsManager(ref VelveTo.Office.Goods.impl.COfficeGoodsManagerCli Obj)
    {
        VelveTo.Office.Goods.impl.COfficeGoodsManagerCli manager = Obj;
        if (manager != null)
        {
            ((IDisposable)manager).Dispose();
        }
        Obj = null;
    }

    internal unsafe static void DestroyRange(Collections.ConnectorInfoItem* _First, Collections.ConnectorInfoItem* _Last, Collections.ElementAllocator* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        Collections._Nonscalar_ptr_iterator_tag emptyTag = default(Collections._Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyRange(_First, _Last, _Al, tag);
    }

    internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakeIteratorTag(Collections.ConnectorInfoItem* first, Collections.ConnectorInfoItem* last)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    internal unsafe static void DestroyRange(Collections.ConnectorInfoItem* _First, Collections.ConnectorInfoItem* _Last, Collections.ElementAllocator* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_First + 12);
                if (*(int*)info != 0)
                {
                    aogi((Collections._Container_base0*)info);
                    delete((void*)*(int*)info);
                }
                *(int*)info = 0;
                *(int*)((int)info + 4) = 0;
                *(int*)((int)info + 8) = 0;
                _First = (Collections.ConnectorInfoItem*)((byte*)_First + 40);
            }
            while (_First != _Last);
        }
    }

    internal unsafe static void DestroyElement(Collections.ElementAllocator* _Alval, Collections.ConnectorInfoItem* _Pdest)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Pdest + 12);
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void DestroyElementAt(Collections.ElementAllocator* allocator, Collections.ConnectorInfoItem* _Ptr)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Ptr + 12);
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void ClearConnectorInfo(Collections.ConnectorInfoItem* _Ptr)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Ptr + 12);
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void* DeleteConnectorInfo(Collections.ConnectorInfoItem* item, uint flags)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)item + 12);
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
        if ((flags & 1U) != 0U)
        {
            delete(item);
        }

        return item;
    }

    internal unsafe static void ReleaseConnectorInfo(Collections.ConnectorInfoItem* item)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)item + 12);
        
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void ReleaseConnectorInfoPointer(Collections.ConnectorInfoPointer* pointer)
    {
        GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info = (GasKit.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)pointer + 12);
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void ClearAgentConnectorInfo(GasKit.IAgentCommonInterface.CAgentConnectorInfoData* info)
    {
        if (*(int*)info != 0)
        {
            aogi((Collections._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    internal unsafe static void ReleaseDeviceIdVector(Collections.DeviceIdVector* vector)
    {
        if (*(int*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal unsafe static void ClearDeviceIdVector(Collections.DeviceIdVector* vector)
    {
        if (*(int*)vector != 0)
        {
            aogi((Collections._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal unsafe static void DestroyDeviceIdIterator(Collections.DeviceIdIterator* iterator)
    {
    }

    internal unsafe static void ConstructDeviceRange(Collections.DeviceIdVector* vector, GasKit.GkTypes.CIdAnyDevice* _First, GasKit.GkTypes.CIdAnyDevice* _Last)
    {
    }

    internal unsafe static void DeallocateDeviceId(Collections.DeviceIdAllocator* allocator, GasKit.GkTypes.CIdAnyDevice* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal unsafe static void DestroyDeviceRange(GasKit.GkTypes.CIdAnyDevice* _First, GasKit.GkTypes.CIdAnyDevice* _Last, Collections.DeviceIdAllocator* _Al)
    {
    }

    internal unsafe static Collections._Nonscalar_ptr_iterator_tag MakeDeviceIteratorTag(GasKit.GkTypes.CIdAnyDevice* first, GasKit.GkTypes.CIdAnyDevice* last)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    internal unsafe static void DestroyDeviceRange(GasKit.GkTypes.CIdAnyDevice* _First, GasKit.GkTypes.CIdAnyDevice* _Last, Collections.DeviceIdAllocator* _Al, Collections._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void DestroyDeviceAt(Collections.DeviceIdAllocator* _Alval, GasKit.GkTypes.CIdAnyDevice* _Pdest)
    {
    }

    internal unsafe static void DestroyDevice(Collections.DeviceIdAllocator* allocator, GasKit.GkTypes.CIdAnyDevice* _Ptr)
    {
    }

    internal unsafe static void DestroyDeviceValue(GasKit.GkTypes.CIdAnyDevice* _Ptr)
    {
    }

    internal unsafe static void* DeleteDeviceId(GasKit.GkTypes.CIdAnyDevice* device, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(device);
        }
        return device;
    }

    internal unsafe static void DestroyPacketKind(GasKit.GkTypes.PacketKind* kind)
    {
    }

    internal unsafe static void DestroyPacketLayout(GasKit.GkTypes.NativeAnyDeviceId* deviceId)
    {
    }

    internal unsafe static void DestroyAnyDevice(GasKit.GkTypes.CIdAnyDevice* device)
    {
    }

    internal unsafe static void DestroyNetIp(GasKit.GkNetwork.CNetIp* ip)
    {
    }

    internal unsafe static void DestroyNetPort(GasKit.GkNetwork.CNetPort* port)
    {
    }

    internal unsafe static void DestroyNetFullAddress(GasKit.GkNetwork.CNetFullAddress* address)
    {
    }

    internal unsafe static void DestroyDeviceDescriptor(GasKit.GkTypes.DeviceDescriptor* descriptor)
    {
    }

    internal unsafe static void DestroyDeviceDescriptorRef(GasKit.GkTypes.DeviceDescriptorRef* descriptor)
    {
    }

    internal unsafe static void DestroyMsgConnector(GasKit.GkTypes.CIdMsgConnector* connector)
    {
    }

    internal unsafe static void DestroyIteratorBase(Collections._Iterator_base0* iterator, void* pointer)
    {
    }

    internal unsafe static GasKit.GkNetwork.CNetIp* CastToNetIp(GasKit.GkNetwork.CNetFullAddress* address)
    {
        return (GasKit.GkNetwork.CNetIp*)address;
    }

    internal unsafe static void DestroyStringBase(Collections.StringBase* text)
    {
    }

    internal unsafe static void DeallocateChars(Collections.CharAllocator* allocator, char* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal unsafe static void CopyChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    internal unsafe static void SetStringLength(Collections.TextBuffer* buffer, uint _Newsize)
    {
        *(int*)((int)buffer + 16) = (int)_Newsize;
        char* chars = default(char*);
        if (8U <= (uint)(*(int*)((int)buffer + 20)))
        {
            chars = (char*)(*(int*)buffer);
        }
        else
        {
            chars = ((char*)buffer);
        }
        *(short*)(((int)(_Newsize * 2U)) + (byte*)chars) = 0;
    }

    internal unsafe static void ResetWideString(Collections.TextBuffer* buffer)
    {
        if (8U <= (uint)(*(int*)((int)buffer + 20)))
        {
            delete((void*)*(int*)buffer);
        }
        *(int*)((int)buffer + 20) = 7;
        *(int*)((int)buffer + 16) = 0;
        *(short*)buffer = 0;
    }

    internal unsafe static void ResetCStr(GasKit.CStr* text)
    {
        int* capacity = (int*)((int)text + 20);
        if (8U <= (uint)(*capacity))
        {
            delete((void*)*(int*)text);
        }
        *capacity = 7;
        *(int*)((int)text + 16) = 0;
        *(short*)text = 0;
    }

    internal unsafe static uint GetStringLength(Collections.TextBuffer* buffer)
    {
        return (uint)(*(int*)((int)buffer + 16));
    }

    internal static string BytesToUnicodeString(byte[] bytes)
    {
        return Encoding.Unicode.GetString(bytes);
    }

    internal unsafe static string CStrToString(GasKit.CStr* @string)
    {
        return pbj((Collections.TextBuffer*)@string);
    }

    internal unsafe static GasKit.GkTypes.AkbRef* InitMeasureSpec(GasKit.GkTypes.AkbRef* spec, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)spec = 0;
        *(int*)((int)spec + 4) = 0;
        *(int*)((int)spec + 4) = (*(int*)((int)spec + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)spec + 4)) & 16382);
        *(int*)((int)spec + 4) = (*(int*)((int)spec + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)spec + 4)) & 134201344);
        return spec;
    }

    internal unsafe static GasKit.GkTypes.NativeUserTokenId* InitUserTokenMeasure(GasKit.GkTypes.NativeUserTokenId* token, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)token = 0;
        *(int*)((int)token + 4) = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)token + 4)) & 16382);
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)token + 4)) & 134201344);
        *(int*)token = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) & -2);
        return token;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultPrimaryMeasureKind()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1506U;
    }

    internal unsafe static void SetMeasureSpecValue(GasKit.GkTypes.AkbRef* spec, uint* Val)
    {
        *(int*)spec = *(int*)Val;
    }

    internal unsafe static void SetMeasureSpecFlag(GasKit.GkTypes.AkbRef* spec, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state = default(int);
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((int)spec + 4) = ((*(int*)((int)spec + 4)) ^ (((*(int*)((int)spec + 4)) ^ bit) & 1));
    }

    internal unsafe static GasKit.GkTypes.NativeUserTokenId* ResetUserToken(GasKit.GkTypes.NativeUserTokenId* token)
    {
        *(int*)token = 0;
        *(int*)((int)token + 4) = *(int*)((int)token + 4) & -2;
        return token;
    }

    internal unsafe static GasKit.GkTypes.NativeUserTokenId* SetUserTokenValue(GasKit.GkTypes.NativeUserTokenId* token, uint Val)
    {
        if (Val != 0U)
        {
            int measureKind = *(int*)((int)token + 4) << 18 >> 19;
            if (measureKind != 0 && measureKind != 1001)
            {
                *(int*)token = (int)Val;
                *(int*)((int)token + 4) = (*(int*)((int)token + 4) | 1);
                return token;
            }
        }
        *(int*)token = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) & -2);
        return token;
    }

    internal unsafe static void DestroyUserToken2(GasKit.GkTypes.CIdUserToken* token)
    {
    }

    internal unsafe static void SetUserTokenId(GasKit.GkTypes.CIdUserToken* token, uint Val)
    {
        SetUserTokenValue((GasKit.GkTypes.NativeUserTokenId*)token, Val);
    }

    internal unsafe static GasKit.GkTypes.CIdUserToken* InitUserToken(GasKit.GkTypes.CIdUserToken* token, uint Val)
    {
        *(int*)token = 0;
        *(int*)((int)token + 4) = 0;
        *(int*)((int)token + 4) = ((*(int*)((int)token + 4)) & -13371 | 3012);
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) & -134201345);
        *(int*)token = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) & -2);
        SetUserTokenValue((GasKit.GkTypes.NativeUserTokenId*)token, Val);
        return token;
    }

    internal unsafe static void DestroyMeasureSpec(GasKit.GkTypes.AkbRef* spec)
    {
    }

    internal unsafe static void DestroyUserTokenBase(GasKit.GkTypes.NativeUserTokenId* token)
    {
    }

    internal unsafe static void DestroyUserTokenRef(GasKit.GkTypes.CIdUserToken* token)
    {
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.RawValue* InitValueHolder(GasKit.GkTypes.BasicDefinitions.RawValue* holder, uint InitVal)
    {
        *(int*)holder = (int)InitVal;
        return holder;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.FlagValue* InitPrecisionMeasure(GasKit.GkTypes.BasicDefinitions.FlagValue* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.KindPair* InitKindPair(GasKit.GkTypes.BasicDefinitions.KindPair* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* InitMeasureKindPair(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.IdPair* InitMeasureBase(GasKit.GkTypes.BasicDefinitions.IdPair* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static void SetPrecision(GasKit.GkTypes.BasicDefinitions.FlagValue* flags, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    internal unsafe static void SetPrimaryMeasureKind(GasKit.GkTypes.BasicDefinitions.FlagValue* flags, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)flags = (*(int*)flags ^ ((int)Value << 1 ^ *(int*)flags) & 16382);
    }

    internal unsafe static void SetSecondaryMeasureKind(GasKit.GkTypes.BasicDefinitions.FlagValue* flags, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)flags = (*(int*)flags ^ ((int)Value << 14 ^ *(int*)flags) & 134201344);
    }

    internal unsafe static GasKit.GkTypes.DepartmentsPartB* InitMeasureDefinition(GasKit.GkTypes.DepartmentsPartB* definition, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = 0;
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)definition + 4)) & 16382);
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)definition + 4)) & 134201344);
        return definition;
    }

    internal unsafe static GasKit.GkTypes.FlagValueE* InitMeasureDefinitionBase(GasKit.GkTypes.FlagValueE* definition, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = 0;
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)definition + 4)) & 16382);
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)definition + 4)) & 134201344);
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = *(int*)((int)definition + 4) & -2;
        return definition;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultSecondaryMeasureKind()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1505U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNoMeasureKind(GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind)
    {
        return MeasureKind == GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind.MkNotDef;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoMeasureKind(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        return (*(int*)((int)pair + 4) & 16382) == 0;
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPrimaryMeasureKind(GasKit.GkTypes.BasicDefinitions.FlagValue* flags)
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)flags << 18 >> 19);
    }

    internal unsafe static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSecondaryMeasureKind(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)((int)pair + 4) << 18 >> 19);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MatchesMeasureKind(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind)
    {
        return (*(int*)((int)pair + 4) << 18 >> 19) == ((int)MeasureKind);
    }

    internal unsafe static void SetValueHolder(GasKit.GkTypes.BasicDefinitions.RawValue* holder, uint* Val)
    {
        *(int*)holder = *(int*)Val;
    }

    internal unsafe static void SetMeasureKindPair(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair, uint* Val)
    {
        *(int*)pair = *(int*)Val;
    }

    internal unsafe static void SetMeasureDefinition(GasKit.GkTypes.DepartmentsPartB* definition, uint* Val)
    {
        *(int*)definition = *(int*)Val;
    }

    internal unsafe static void SetPrecisionFlag(GasKit.GkTypes.BasicDefinitions.FlagValue* flags, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state = default(int);
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)flags = ((*(int*)flags) ^ (((*(int*)flags) ^ bit) & 1));
    }

    internal unsafe static void SetMeasureDefinitionFlag(GasKit.GkTypes.DepartmentsPartB* definition, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state = default(int);
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((int)definition + 4) = ((*(int*)((int)definition + 4)) ^ (((*(int*)((int)definition + 4)) ^ bit) & 1));
    }

    internal unsafe static GasKit.GkTypes.FlagValueE* ResetMeasureDefinition(GasKit.GkTypes.FlagValueE* definition)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = *(int*)((int)definition + 4) & -2;
        return definition;
    }

    internal unsafe static GasKit.GkTypes.FlagValueE* SetMeasureDefinitionValue(GasKit.GkTypes.FlagValueE* definition, uint Val)
    {
        if (Val != 0U)
        {
            int measureKind = *(int*)((int)definition + 4) << 18 >> 19;
            if (measureKind != 0 && measureKind != 1001)
            {
                *(int*)definition = (int)Val;
                *(int*)((int)definition + 4) = (*(int*)((int)definition + 4)) | 1;
                return definition;
            }
        }
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = *(int*)((int)definition + 4) & -2;
        return definition;
    }

    internal unsafe static void DestroyUserActual2(GasKit.GkTypes.CIdUserActual* user)
    {
    }

    internal unsafe static void SetUserActualId(GasKit.GkTypes.CIdUserActual* user, uint Val)
    {
        SetMeasureDefinitionValue((GasKit.GkTypes.FlagValueE*)user, Val);
    }

    internal unsafe static GasKit.GkTypes.CIdUserActual* InitUserActual(GasKit.GkTypes.CIdUserActual* user, uint Val)
    {
        *(int*)user = 0;
        *(int*)((int)user + 4) = 0;
        *(int*)((int)user + 4) = (*(int*)((int)user + 4) & -13373 | 3010);
        *(int*)((int)user + 4) = (*(int*)((int)user + 4) & -134201345);
        *(int*)user = 0;
        *(int*)((int)user + 4) = (*(int*)((int)user + 4) & -2);
        SetMeasureDefinitionValue((GasKit.GkTypes.FlagValueE*)user, Val);
        return user;
    }

    internal unsafe static void DestroyValueHolder(GasKit.GkTypes.BasicDefinitions.RawValue* holder)
    {
    }

    internal unsafe static void DestroyPrecisionMeasure(GasKit.GkTypes.BasicDefinitions.FlagValue* flags)
    {
    }

    internal unsafe static void DestroyKindPair(GasKit.GkTypes.BasicDefinitions.KindPair* pair)
    {
    }

    internal unsafe static void DestroyMeasureKindPair(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
    }

    internal unsafe static void DestroyMeasureBase(GasKit.GkTypes.BasicDefinitions.IdPair* pair)
    {
    }

    internal unsafe static void DestroyMeasureDefinition(GasKit.GkTypes.DepartmentsPartB* definition)
    {
    }

    internal unsafe static void DestroyMeasureDefinitionBase(GasKit.GkTypes.FlagValueE* definition)
    {
    }

    internal unsafe static void DestroyUserActualRef(GasKit.GkTypes.CIdUserActual* user)
    {
    }

    internal unsafe static void DestroyFlagWord(GasKit.GkMisc.FlagWord* word)
    {
    }

    internal unsafe static GasKit.GkMisc.FlagWord* InitFlagWord(GasKit.GkMisc.FlagWord* word, uint* Val)
    {
        *(int*)word = *(int*)Val;
        return word;
    }

    internal unsafe static GasKit.GkTypes.CDbEvent* InitDbEvent(GasKit.GkTypes.CDbEvent* dbEvent, long Val)
    {
        *(long*)dbEvent = Val;
        return dbEvent;
    }

    internal unsafe static uint GetFlagBits(GasKit.GkMisc.FlagWord* word, uint Bit, uint BtMsk)
    {
        return (uint)(*(int*)word >>> (int)Bit) & BtMsk;
    }

    internal unsafe static uint GetFlagBitsByPointer(GasKit.GkMisc.FlagWord* word, uint Bit, uint* BtMsk)
    {
        return (uint)(*(int*)word >>> (int)Bit) & *(uint*)BtMsk;
    }

    internal static uint GetMaxBitMask()
    {
        return 16777215U;
    }

    internal static uint GetByteBitCount()
    {
        return 8U;
    }

    internal unsafe static uint GetWorkParamsCode(GasKit.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
        return (uint)(*(int*)workParams >>> 8);
    }

    internal unsafe static uint GetStateDataCode(GasKit.DBaseAgent.CCommonDef.CDBaseStateData* stateData)
    {
        return (uint)(*(int*)((int)stateData + 24) >>> 8);
    }
}
