/*
 * Gives managed code raw-pointer access to native memory blocks by reading and writing 32-bit
 * words at fixed byte offsets. Vectors of 40-byte connector items and device ids use a three-word
 * header: first element at 0, one past the last at 4, end of storage at 8, with an allocator slot
 * at 12. Iterators are bare element addresses stepped 40 bytes at a time. Release routines free
 * storage and then zero the header, so a repeated release frees nothing. Wide-string helpers
 * switch between inline and heap characters by a capacity word, and the measure-kind helpers pack
 * kinds into 13-bit fields with a validity flag in bit 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

partial class Module1
{


    /// <summary>
    /// Zeroes only the first 32-bit word of the status block and returns the same pointer, so the
    /// call can be nested in an expression.
    /// </summary>
    internal unsafe static Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* InitStatus(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* status)
    {
        *(int*)status = 0;
        return status;
    }

    /// <summary>
    /// Has an empty body, so nothing is freed here.
    /// </summary>
    internal unsafe static void ReleaseStatus(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseStatus* status)
    {
    }

    /// <summary>
    /// Like InitStatus, clears only the first word and hands the pointer back.
    /// </summary>
    internal unsafe static Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* InitWorkParams(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
        *(int*)workParams = 0;
        return workParams;
    }

    internal unsafe static void ReleaseWorkParams(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
    }

    /// <summary>
    /// An all-null header means an empty list with no storage, which ReleaseConnectorList
    /// recognises by the null first pointer.
    /// </summary>
    internal unsafe static Selsavio.GkMisc.ConnectorInfoList* InitConnectorList(Selsavio.GkMisc.ConnectorInfoList* list)
    {
        *(int*)list = 0;
        *(int*)((int)list + 4) = 0;
        *(int*)((int)list + 8) = 0;
        return list;
    }

    /// <summary>
    /// Tears the list down in order: orphan iterators, destroy each element's inner data, free the
    /// block, then zero the header.
    /// </summary>
    internal unsafe static void ReleaseConnectorList(Selsavio.GkMisc.ConnectorInfoList* list)
    {
        // A null first pointer means nothing was ever allocated, so freeing is skipped; the header
        // is still zeroed afterwards.
        if (*(int*)list != 0)
        {
            // Iterators are detached before their elements go away.
            OrphanAllIterators((std._Container_base0*)list);
            // The tag is a default value whose only job is to select the four-argument
            // DestroyRange overload.
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            // Element teardown runs over [first, last) with the allocator at offset 12, before the
            // block itself is freed.
            DestroyRange((std.ConnectorInfoItem*)*(int*)list, (std.ConnectorInfoItem*)*(int*)((int)list + 4), (std.ElementAllocator*)((int)list + 12), tag);
            // Only the block is deleted here; the elements' inner buffers were already released by
            // DestroyRange.
            delete((void*)*(int*)list);
        }
        *(int*)list = 0;
        *(int*)((int)list + 4) = 0;
        *(int*)((int)list + 8) = 0;
    }

    /// <summary>
    /// Copies the first-element pointer into result; for an empty list this is null, equal to
    /// GetEnd.
    /// </summary>
    internal unsafe static std.ElementPointer* GetBegin(Selsavio.GkMisc.ConnectorInfoList* list, std.ElementPointer* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }

    /// <summary>
    /// The end pointer is one past the last element, so it must never be dereferenced.
    /// </summary>
    internal unsafe static std.ElementPointer* GetEnd(Selsavio.GkMisc.ConnectorInfoList* list, std.ElementPointer* result)
    {
        *(int*)result = *(int*)((int)list + 4);
        return result;
    }

    /// <summary>
    /// The iterator word is the element's address, so dereferencing is a plain cast.
    /// </summary>
    internal unsafe static std.ConnectorInfoItem* GetElementAt(std.ElementPointer* pointer)
    {
        return (std.ConnectorInfoItem*)*(int*)pointer;
    }

    /// <summary>
    /// Steps by 40 bytes, the size of one connector item; an iterator at 0x1000 moves to 0x1028.
    /// </summary>
    internal unsafe static std.ElementPointer* AdvanceIterator(std.ElementPointer* pointer)
    {
        *(int*)pointer = *(int*)pointer + 40;
        return pointer;
    }

    /// <summary>
    /// Compares raw addresses, which is how a walk from GetBegin knows it has reached GetEnd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEquals(std.ElementIterator* iterator, std.ElementIterator* _Right)
    {
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Gives the vector the same empty, null header that InitConnectorList gives a list.
    /// </summary>
    internal unsafe static std.ConnectorInfoVector* InitConnectorVector(std.ConnectorInfoVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// Same teardown as ReleaseConnectorList; once the header is zeroed, a second call does
    /// nothing.
    /// </summary>
    internal unsafe static void ReleaseConnectorVector(std.ConnectorInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyRange((std.ConnectorInfoItem*)*(int*)vector, (std.ConnectorInfoItem*)*(int*)((int)vector + 4), (std.ElementAllocator*)((int)vector + 12), tag);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    /// <summary>
    /// Returns the first-element address held at offset 0.
    /// </summary>
    internal unsafe static std.ElementPointer* GetVectorBegin(std.ConnectorInfoVector* vector, std.ElementPointer* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Returns the one-past-last address held at offset 4.
    /// </summary>
    internal unsafe static std.ElementPointer* GetVectorEnd(std.ConnectorInfoVector* vector, std.ElementPointer* result)
    {
        *(int*)result = *(int*)((int)vector + 4);
        return result;
    }

    /// <summary>
    /// Turns the stored address back into an element pointer.
    /// </summary>
    internal unsafe static std.ConnectorInfoItem* DerefVectorIterator(std.ElementPointer* pointer)
    {
        return (std.ConnectorInfoItem*)*(int*)pointer;
    }

    /// <summary>
    /// Advances by one 40-byte element, matching AdvanceIterator.
    /// </summary>
    internal unsafe static std.ElementIterator* IncrementIterator(std.ElementIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 40;
        return iterator;
    }

    /// <summary>
    /// Two iterators are equal when they hold the same element address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorEquals(std.ElementIterator* iterator, std.ElementIterator* _Right)
    {
        return *(int*)iterator == *(int*)_Right;
    }

    /// <summary>
    /// Has the same body as ReleaseConnectorVector, so the two can be used interchangeably.
    /// </summary>
    internal unsafe static void DestroyConnectorVector(std.ConnectorInfoVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyRange((std.ConnectorInfoItem*)*(int*)vector, (std.ConnectorInfoItem*)*(int*)((int)vector + 4), (std.ElementAllocator*)((int)vector + 12), tag);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    /// <summary>
    /// Zeroes the three pointer words; nothing is written at offset 12.
    /// </summary>
    internal unsafe static std.VectorStorage* InitVectorStorage(std.VectorStorage* storage, std.ElementAllocator* _Al)
    {
        *(int*)storage = 0;
        *(int*)((int)storage + 4) = 0;
        *(int*)((int)storage + 8) = 0;
        return storage;
    }

    internal unsafe static void DestroyVectorStorage(std.VectorStorage* storage)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static std.ElementAllocator* AddressOf(std.ElementAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Copies nothing and returns the left operand.
    /// </summary>
    [SpecialName]
    internal unsafe static std.ElementAllocator* AssignAllocator(std.ElementAllocator* allocator, std.ElementAllocator* other)
    {
        return allocator;
    }

    /// <summary>
    /// The iterator is just the element's address, stored in its single word.
    /// </summary>
    internal unsafe static std.ElementPointer* ConstructIterator(std.ElementPointer* pointer, std.ConnectorInfoItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)pointer = (int)_Parg;
        return pointer;
    }

    /// <summary>
    /// Reads the element address straight from the iterator word.
    /// </summary>
    internal unsafe static std.ConnectorInfoItem* GetIteratorElement(std.ElementIterator* iterator)
    {
        return (std.ConnectorInfoItem*)*(int*)iterator;
    }

    internal unsafe static void AssignIterator(std.ElementIterator* iterator, std.ElementIterator* other)
    {
    }

    /// <summary>
    /// Runs the per-element teardown over [_First, _Last) with the vector's allocator at offset 12;
    /// the block itself is not freed here.
    /// </summary>
    internal unsafe static void ConstructConnectorRange(std.ConnectorInfoVector* vector, std.ConnectorInfoItem* _First, std.ConnectorInfoItem* _Last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyRange(_First, _Last, (std.ElementAllocator*)((int)vector + 12), tag);
    }

    /// <summary>
    /// Frees the block at _Ptr with delete.
    /// </summary>
    internal unsafe static void DeallocateConnectorInfo(std.ElementAllocator* allocator, std.ConnectorInfoItem* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores the element address as the iterator's only word, like ConstructIterator.
    /// </summary>
    internal unsafe static std.ElementIterator* ConstructElementIterator(std.ElementIterator* iterator, std.ConnectorInfoItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }


    /// <summary>
    /// Forwards to the four-argument overload with a default tag.
    /// </summary>
    internal unsafe static void DestroyRange(std.ConnectorInfoItem* _First, std.ConnectorInfoItem* _Last, std.ElementAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        std._Nonscalar_ptr_iterator_tag emptyTag = default(std._Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Returns a default tag; the pointers are not examined.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag MakeIteratorTag(std.ConnectorInfoItem* first, std.ConnectorInfoItem* last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    /// <summary>
    /// Expects _Last to be reachable from _First in 40-byte steps; three items starting at 0x1000
    /// end at 0x1078.
    /// </summary>
    internal unsafe static void DestroyRange(std.ConnectorInfoItem* _First, std.ConnectorInfoItem* _Last, std.ElementAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // An empty range (_First == _Last) does no work.
        if (_First != _Last)
        {
            do
            {
                // Each item holds a nested three-word buffer header at byte 12, laid out like the
                // outer vector.
                Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_First + 12);
                // Frees the nested buffer only when it was allocated, then zeroes its header so
                // the item reads as empty.
                if (*(int*)info != 0)
                {
                    OrphanAllIterators((std._Container_base0*)info);
                    delete((void*)*(int*)info);
                }
                *(int*)info = 0;
                *(int*)((int)info + 4) = 0;
                *(int*)((int)info + 8) = 0;
                // Moves to the next 40-byte item.
                _First = (std.ConnectorInfoItem*)((byte*)_First + 40);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Applies the same nested-buffer teardown as DestroyRange, to a single item.
    /// </summary>
    internal unsafe static void DestroyElement(std.ElementAllocator* _Alval, std.ConnectorInfoItem* _Pdest)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Pdest + 12);
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Same single-item teardown as DestroyElement.
    /// </summary>
    internal unsafe static void DestroyElementAt(std.ElementAllocator* allocator, std.ConnectorInfoItem* _Ptr)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Ptr + 12);
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Releases the item's nested buffer but leaves the item's own memory in place.
    /// </summary>
    internal unsafe static void ClearConnectorInfo(std.ConnectorInfoItem* _Ptr)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)_Ptr + 12);
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Clears the nested buffer, and frees the item as well when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DeleteConnectorInfo(std.ConnectorInfoItem* item, uint flags)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)item + 12);
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
        // With flags 1 the item's memory is also deleted; with flags 0 only its inner buffer is
        // released.
        if ((flags & 1U) != 0U)
        {
            delete(item);
        }

        // Returns the same pointer value that was passed in, whichever way flags went.
        return item;
    }

    /// <summary>
    /// Same nested-buffer teardown, without freeing the item.
    /// </summary>
    internal unsafe static void ReleaseConnectorInfo(std.ConnectorInfoItem* item)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)item + 12);
        
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Treats the pointer as an item and clears the buffer at byte 12.
    /// </summary>
    internal unsafe static void ReleaseConnectorInfoPointer(std.ConnectorInfoPointer* pointer)
    {
        Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info = (Selsavio.IAgentCommonInterface.CAgentConnectorInfoData*)((byte*)pointer + 12);
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Takes the nested header directly rather than the item that contains it.
    /// </summary>
    internal unsafe static void ClearAgentConnectorInfo(Selsavio.IAgentCommonInterface.CAgentConnectorInfoData* info)
    {
        if (*(int*)info != 0)
        {
            OrphanAllIterators((std._Container_base0*)info);
            delete((void*)*(int*)info);
        }
        *(int*)info = 0;
        *(int*)((int)info + 4) = 0;
        *(int*)((int)info + 8) = 0;
    }

    /// <summary>
    /// Frees device-id storage without any per-element teardown, then zeroes the header.
    /// </summary>
    internal unsafe static void ReleaseDeviceIdVector(std.DeviceIdVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    /// <summary>
    /// Same body as ReleaseDeviceIdVector.
    /// </summary>
    internal unsafe static void ClearDeviceIdVector(std.DeviceIdVector* vector)
    {
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)*(int*)vector);
        }
        *(int*)vector = 0;
        *(int*)((int)vector + 4) = 0;
        *(int*)((int)vector + 8) = 0;
    }

    internal unsafe static void DestroyDeviceIdIterator(std.DeviceIdIterator* iterator)
    {
    }

    internal unsafe static void ConstructDeviceRange(std.DeviceIdVector* vector, Selsavio.GkTypes.CIdAnyDevice* _First, Selsavio.GkTypes.CIdAnyDevice* _Last)
    {
    }

    /// <summary>
    /// Frees the block with delete.
    /// </summary>
    internal unsafe static void DeallocateDeviceId(std.DeviceIdAllocator* allocator, Selsavio.GkTypes.CIdAnyDevice* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal unsafe static void DestroyDeviceRange(Selsavio.GkTypes.CIdAnyDevice* _First, Selsavio.GkTypes.CIdAnyDevice* _Last, std.DeviceIdAllocator* _Al)
    {
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag MakeDeviceIteratorTag(Selsavio.GkTypes.CIdAnyDevice* first, Selsavio.GkTypes.CIdAnyDevice* last)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return tag;
    }

    internal unsafe static void DestroyDeviceRange(Selsavio.GkTypes.CIdAnyDevice* _First, Selsavio.GkTypes.CIdAnyDevice* _Last, std.DeviceIdAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void DestroyDeviceAt(std.DeviceIdAllocator* _Alval, Selsavio.GkTypes.CIdAnyDevice* _Pdest)
    {
    }

    internal unsafe static void DestroyDevice(std.DeviceIdAllocator* allocator, Selsavio.GkTypes.CIdAnyDevice* _Ptr)
    {
    }

    internal unsafe static void DestroyDeviceValue(Selsavio.GkTypes.CIdAnyDevice* _Ptr)
    {
    }

    /// <summary>
    /// Bit 0 of flags decides whether the device id's memory is deleted; the pointer is returned
    /// either way.
    /// </summary>
    internal unsafe static void* DeleteDeviceId(Selsavio.GkTypes.CIdAnyDevice* device, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(device);
        }
        return device;
    }

    /// <summary>
    /// Empty body; calling it changes nothing.
    /// </summary>
    internal unsafe static void DestroyPacketKind(Selsavio.GkTypes.PacketKind* kind)
    {
    }

    internal unsafe static void DestroyPacketLayout(Selsavio.GkTypes.NativeAnyDeviceId* deviceId)
    {
    }


    internal unsafe static void DestroyNetIp(Selsavio.GkNetwork.CNetIp* ip)
    {
    }

    internal unsafe static void DestroyNetPort(Selsavio.GkNetwork.CNetPort* port)
    {
    }

    internal unsafe static void DestroyNetFullAddress(Selsavio.GkNetwork.CNetFullAddress* address)
    {
    }

    internal unsafe static void DestroyDeviceDescriptor(Selsavio.GkTypes.DeviceDescriptor* descriptor)
    {
    }

    internal unsafe static void DestroyDeviceDescriptorRef(Selsavio.GkTypes.DeviceDescriptorRef* descriptor)
    {
    }

    internal unsafe static void DestroyMsgConnector(Selsavio.GkTypes.CIdMsgConnector* connector)
    {
    }

    internal unsafe static void DestroyIteratorBase(std._Iterator_base0* iterator, void* pointer)
    {
    }

    /// <summary>
    /// Reinterprets the address as its IP part, which this cast places at offset 0 of the full
    /// address.
    /// </summary>
    internal unsafe static Selsavio.GkNetwork.CNetIp* CastToNetIp(Selsavio.GkNetwork.CNetFullAddress* address)
    {
        return (Selsavio.GkNetwork.CNetIp*)address;
    }

    internal unsafe static void DestroyStringBase(std.StringBase* text)
    {
    }

    /// <summary>
    /// Frees the character block with delete.
    /// </summary>
    internal unsafe static void DeallocateChars(std.CharAllocator* allocator, char* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Copies one 16-bit character unit.
    /// </summary>
    internal unsafe static void CopyChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    /// <summary>
    /// Stores the new length at offset 16, then writes a zero terminator right after the last
    /// character.
    /// </summary>
    internal unsafe static void SetStringLength(std.TextBuffer* buffer, uint _Newsize)
    {
        *(int*)((int)buffer + 16) = (int)_Newsize;
        char* chars = default(char*);
        // A capacity of 8 or more at offset 20 means offset 0 holds a pointer to heap characters.
        if (8U <= (uint)(*(int*)((int)buffer + 20)))
        {
            chars = (char*)(*(int*)buffer);
        }
        else
        {
            // Otherwise the characters sit inline, starting at offset 0.
            chars = ((char*)buffer);
        }
        *(short*)(((int)(_Newsize * 2U)) + (byte*)chars) = 0;
    }

    /// <summary>
    /// Frees any heap buffer, then leaves an empty inline string with capacity 7 and length 0.
    /// </summary>
    internal unsafe static void ResetWideString(std.TextBuffer* buffer)
    {
        // The capacity must be checked before it is overwritten below; otherwise the heap pointer
        // would be lost unfreed.
        if (8U <= (uint)(*(int*)((int)buffer + 20)))
        {
            delete((void*)*(int*)buffer);
        }
        *(int*)((int)buffer + 20) = 7;
        *(int*)((int)buffer + 16) = 0;
        *(short*)buffer = 0;
    }

    /// <summary>
    /// Same reset as ResetWideString, applied to the CStr layout.
    /// </summary>
    internal unsafe static void ResetCStr(Selsavio.CStr* text)
    {
        // Keeps a pointer to the capacity word because it is both read and then overwritten.
        int* capacity = (int*)((int)text + 20);
        if (8U <= (uint)(*capacity))
        {
            delete((void*)*(int*)text);
        }
        *capacity = 7;
        *(int*)((int)text + 16) = 0;
        *(short*)text = 0;
    }

    /// <summary>
    /// Returns the length word at offset 16; the terminator is not counted, since SetStringLength
    /// places it at that index.
    /// </summary>
    internal unsafe static uint GetStringLength(std.TextBuffer* buffer)
    {
        return (uint)(*(int*)((int)buffer + 16));
    }

    /// <summary>
    /// Decodes UTF-16 little-endian bytes, two per character, so { 0x41, 0x00 } gives "A".
    /// </summary>
    internal static string BytesToUnicodeString(byte[] bytes)
    {
        return Encoding.Unicode.GetString(bytes);
    }


    /// <summary>
    /// Clears the value word, then packs PrimaryMeasureKind into bits 1–13 and SecondaryMeasureKind
    /// into bits 14–26 of the second word, leaving bit 0 clear. With primary 5 and secondary 2 the
    /// second word becomes 10 + 32768 = 32778.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.AkbRef* InitMeasureSpec(Selsavio.GkTypes.AkbRef* spec, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)spec = 0;
        *(int*)((int)spec + 4) = 0;
        *(int*)((int)spec + 4) = (*(int*)((int)spec + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)spec + 4)) & 16382);
        *(int*)((int)spec + 4) = (*(int*)((int)spec + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)spec + 4)) & 134201344);
        return spec;
    }

    /// <summary>
    /// Packs both kinds like InitMeasureSpec and ends with value 0 and bit 0 clear, the same state
    /// ResetUserToken gives.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.NativeUserTokenId* InitUserTokenMeasure(Selsavio.GkTypes.NativeUserTokenId* token, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)token = 0;
        *(int*)((int)token + 4) = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)token + 4)) & 16382);
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)token + 4)) & 134201344);
        *(int*)token = 0;
        *(int*)((int)token + 4) = (*(int*)((int)token + 4) & -2);
        return token;
    }

    /// <summary>
    /// Returns the fixed kind value 1506.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultPrimaryMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1506U;
    }

    /// <summary>
    /// Overwrites only the value word; the kind bits and flag in the second word are kept.
    /// </summary>
    internal unsafe static void SetMeasureSpecValue(Selsavio.GkTypes.AkbRef* spec, uint* Val)
    {
        *(int*)spec = *(int*)Val;
    }

    /// <summary>
    /// Sets bit 0 of the second word to fState and leaves every other bit alone.
    /// </summary>
    internal unsafe static void SetMeasureSpecFlag(Selsavio.GkTypes.AkbRef* spec, [MarshalAs(UnmanagedType.U1)] bool fState)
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
        // a ^ ((a ^ bit) & 1) replaces just bit 0, so a word of 6 with fState true becomes 7.
        int bit = state;
        *(int*)((int)spec + 4) = ((*(int*)((int)spec + 4)) ^ (((*(int*)((int)spec + 4)) ^ bit) & 1));
    }

    /// <summary>
    /// Clears the value and bit 0 (mask -2 keeps all the other bits), so the packed kinds survive.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.NativeUserTokenId* ResetUserToken(Selsavio.GkTypes.NativeUserTokenId* token)
    {
        *(int*)token = 0;
        *(int*)((int)token + 4) = *(int*)((int)token + 4) & -2;
        return token;
    }

    /// <summary>
    /// Stores Val and sets bit 0 only when Val is nonzero and the kind field is neither 0 nor 1001;
    /// otherwise it falls into the reset below.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.NativeUserTokenId* SetUserTokenValue(Selsavio.GkTypes.NativeUserTokenId* token, uint Val)
    {
        if (Val != 0U)
        {
            // Shifting left 18 and then arithmetically right 19 pulls bits 1–13 out,
            // sign-extended; a second word of 10 gives 5.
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

    internal unsafe static void DestroyUserToken2(Selsavio.GkTypes.CIdUserToken* token)
    {
    }

    /// <summary>
    /// Treats the token as the same layout as NativeUserTokenId and applies SetUserTokenValue's
    /// rules.
    /// </summary>
    internal unsafe static void SetUserTokenId(Selsavio.GkTypes.CIdUserToken* token, uint Val)
    {
        SetUserTokenValue((Selsavio.GkTypes.NativeUserTokenId*)token, Val);
    }


    internal unsafe static void DestroyMeasureSpec(Selsavio.GkTypes.AkbRef* spec)
    {
    }

    internal unsafe static void DestroyUserTokenBase(Selsavio.GkTypes.NativeUserTokenId* token)
    {
    }

    internal unsafe static void DestroyUserTokenRef(Selsavio.GkTypes.CIdUserToken* token)
    {
    }

    /// <summary>
    /// Writes InitVal into the single word.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.RawValue* InitValueHolder(Selsavio.GkTypes.BasicDefinitions.RawValue* holder, uint InitVal)
    {
        *(int*)holder = (int)InitVal;
        return holder;
    }

    /// <summary>
    /// Zeroes the single flags word.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.FlagValue* InitPrecisionMeasure(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// Zeroes both words of the pair.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.KindPair* InitKindPair(Selsavio.GkTypes.BasicDefinitions.KindPair* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* InitMeasureKindPair(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static Selsavio.GkTypes.BasicDefinitions.IdPair* InitMeasureBase(Selsavio.GkTypes.BasicDefinitions.IdPair* pair)
    {
        *(int*)pair = 0;
        *(int*)((int)pair + 4) = 0;
        return pair;
    }

    internal unsafe static void SetPrecision(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    /// <summary>
    /// Masked merge: bits 1–13 come from Value &lt;&lt; 1 and every other bit stays. With flags 1
    /// and Value 3 the result is 7.
    /// </summary>
    internal unsafe static void SetPrimaryMeasureKind(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)flags = (*(int*)flags ^ ((int)Value << 1 ^ *(int*)flags) & 16382);
    }

    /// <summary>
    /// Value &lt;&lt; 14 is masked to bits 14–26, so any bits of Value above the low 13 are lost.
    /// </summary>
    internal unsafe static void SetSecondaryMeasureKind(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)flags = (*(int*)flags ^ ((int)Value << 14 ^ *(int*)flags) & 134201344);
    }

    /// <summary>
    /// Same packing as InitMeasureSpec, applied to this layout.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.DepartmentsPartB* InitMeasureDefinition(Selsavio.GkTypes.DepartmentsPartB* definition, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = 0;
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)definition + 4)) & 16382);
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)definition + 4)) & 134201344);
        return definition;
    }

    /// <summary>
    /// Same steps as InitUserTokenMeasure, ending with value 0 and bit 0 clear.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.FlagValueE* InitMeasureDefinitionBase(Selsavio.GkTypes.FlagValueE* definition, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = 0;
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((int)definition + 4)) & 16382);
        *(int*)((int)definition + 4) = (*(int*)((int)definition + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((int)definition + 4)) & 134201344);
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = *(int*)((int)definition + 4) & -2;
        return definition;
    }

    /// <summary>
    /// Returns the fixed kind value 1505.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultSecondaryMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1505U;
    }


    /// <summary>
    /// True when bits 1–13 of the second word are all zero; the bits 14–26 and bit 0 are not
    /// checked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoMeasureKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        return (*(int*)((int)pair + 4) & 16382) == 0;
    }

    /// <summary>
    /// Reads bits 1–13 of the first word, sign-extended.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPrimaryMeasureKind(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags)
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)flags << 18 >> 19);
    }

    /// <summary>
    /// Reads bits 1–13 of the second word, the same field that the Init methods fill from
    /// PrimaryMeasureKind.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSecondaryMeasureKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)((int)pair + 4) << 18 >> 19);
    }

    /// <summary>
    /// Compares the sign-extended field with MeasureKind, so a stored 5 matches kind 5.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool MatchesMeasureKind(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind)
    {
        return (*(int*)((int)pair + 4) << 18 >> 19) == ((int)MeasureKind);
    }

    /// <summary>
    /// Copies the 32-bit value word.
    /// </summary>
    internal unsafe static void SetValueHolder(Selsavio.GkTypes.BasicDefinitions.RawValue* holder, uint* Val)
    {
        *(int*)holder = *(int*)Val;
    }

    /// <summary>
    /// Replaces only the first word, leaving the kind word untouched.
    /// </summary>
    internal unsafe static void SetMeasureKindPair(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair, uint* Val)
    {
        *(int*)pair = *(int*)Val;
    }

    /// <summary>
    /// Replaces only the value word of the definition.
    /// </summary>
    internal unsafe static void SetMeasureDefinition(Selsavio.GkTypes.DepartmentsPartB* definition, uint* Val)
    {
        *(int*)definition = *(int*)Val;
    }

    /// <summary>
    /// Sets bit 0 of the first word, using the same masked xor as SetMeasureSpecFlag.
    /// </summary>
    internal unsafe static void SetPrecisionFlag(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags, [MarshalAs(UnmanagedType.U1)] bool fState)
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

    /// <summary>
    /// Sets bit 0 of the second word, keeping the packed kinds.
    /// </summary>
    internal unsafe static void SetMeasureDefinitionFlag(Selsavio.GkTypes.DepartmentsPartB* definition, [MarshalAs(UnmanagedType.U1)] bool fState)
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

    /// <summary>
    /// Clears the value and bit 0 while keeping the kinds, as ResetUserToken does.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.FlagValueE* ResetMeasureDefinition(Selsavio.GkTypes.FlagValueE* definition)
    {
        *(int*)definition = 0;
        *(int*)((int)definition + 4) = *(int*)((int)definition + 4) & -2;
        return definition;
    }

    /// <summary>
    /// Follows SetUserTokenValue's rules: a zero Val, or a kind of 0 or 1001, leaves the definition
    /// reset.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.FlagValueE* SetMeasureDefinitionValue(Selsavio.GkTypes.FlagValueE* definition, uint Val)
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

    internal unsafe static void DestroyUserActual2(Selsavio.GkTypes.CIdUserActual* user)
    {
    }

    /// <summary>
    /// Treats the user id as a FlagValueE and stores Val under the same kind rules.
    /// </summary>
    internal unsafe static void SetUserActualId(Selsavio.GkTypes.CIdUserActual* user, uint Val)
    {
        SetMeasureDefinitionValue((Selsavio.GkTypes.FlagValueE*)user, Val);
    }


    internal unsafe static void DestroyValueHolder(Selsavio.GkTypes.BasicDefinitions.RawValue* holder)
    {
    }

    internal unsafe static void DestroyPrecisionMeasure(Selsavio.GkTypes.BasicDefinitions.FlagValue* flags)
    {
    }

    internal unsafe static void DestroyKindPair(Selsavio.GkTypes.BasicDefinitions.KindPair* pair)
    {
    }

    internal unsafe static void DestroyMeasureKindPair(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* pair)
    {
    }

    internal unsafe static void DestroyMeasureBase(Selsavio.GkTypes.BasicDefinitions.IdPair* pair)
    {
    }

    internal unsafe static void DestroyMeasureDefinition(Selsavio.GkTypes.DepartmentsPartB* definition)
    {
    }

    internal unsafe static void DestroyMeasureDefinitionBase(Selsavio.GkTypes.FlagValueE* definition)
    {
    }

    internal unsafe static void DestroyUserActualRef(Selsavio.GkTypes.CIdUserActual* user)
    {
    }

    internal unsafe static void DestroyFlagWord(Selsavio.GkMisc.FlagWord* word)
    {
    }

    /// <summary>
    /// Copies *Val into the word and returns the word's pointer.
    /// </summary>
    internal unsafe static Selsavio.GkMisc.FlagWord* InitFlagWord(Selsavio.GkMisc.FlagWord* word, uint* Val)
    {
        *(int*)word = *(int*)Val;
        return word;
    }

    /// <summary>
    /// Writes all 64 bits of Val at the event's start.
    /// </summary>
    internal unsafe static Selsavio.GkTypes.CDbEvent* InitDbEvent(Selsavio.GkTypes.CDbEvent* dbEvent, long Val)
    {
        *(long*)dbEvent = Val;
        return dbEvent;
    }

    /// <summary>
    /// Unsigned shift, then mask: a word 0x1234 with Bit 4 and BtMsk 0xFF gives 0x23. The shift
    /// count uses only its low 5 bits, so Bit 32 shifts by 0.
    /// </summary>
    internal unsafe static uint GetFlagBits(Selsavio.GkMisc.FlagWord* word, uint Bit, uint BtMsk)
    {
        return (uint)(*(int*)word >>> (int)Bit) & BtMsk;
    }

    /// <summary>
    /// Same as GetFlagBits, with the mask read through a pointer.
    /// </summary>
    internal unsafe static uint GetFlagBitsByPointer(Selsavio.GkMisc.FlagWord* word, uint Bit, uint* BtMsk)
    {
        return (uint)(*(int*)word >>> (int)Bit) & *BtMsk;
    }

    /// <summary>
    /// 16777215 is 0xFFFFFF, the low 24 bits set, the width left after an 8-bit shift of a 32-bit
    /// word.
    /// </summary>
    internal static uint GetMaxBitMask()
    {
        return 16777215U;
    }

    /// <summary>
    /// Returns 8.
    /// </summary>
    internal static uint GetByteBitCount()
    {
        return 8U;
    }

    /// <summary>
    /// Drops the low 8 bits of the first word, so 0x12345678 gives 0x123456.
    /// </summary>
    internal unsafe static uint GetWorkParamsCode(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData.CDBaseWorkParams* workParams)
    {
        return (uint)(*(int*)workParams >>> 8);
    }

    /// <summary>
    /// Same top-24-bit extraction, applied to the word at offset 24 of the state data.
    /// </summary>
    internal unsafe static uint GetStateDataCode(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* stateData)
    {
        return (uint)(*(int*)((int)stateData + 24) >>> 8);
    }
}
