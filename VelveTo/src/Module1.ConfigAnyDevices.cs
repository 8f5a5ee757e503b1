/*
 * Low-level helpers that read and write fields of native structures at fixed byte offsets, for
 * flag words, configurator update messages, a vector of CIdAnyDevice entries, a packet buffer with
 * its packer, and ATL and COM wrappers. Pointer fields are stored and read as 32-bit ints, so
 * every layout here assumes 4-byte pointers. The device vector keeps its begin pointer at offset
 * 0, its end pointer at offset 4 and a third pointer at offset 8, with 12-byte elements; its
 * iterator is a single element pointer advanced by 12. The buffer azy holds a handler pointer, a
 * position and a base offset, and its position and size helpers subtract the base and clamp at
 * zero. A packer ban wraps one buffer and latches an error byte, so after the first failed
 * PackValue the later values are skipped until InitPacker runs again.
 */
using System;
using System.Runtime.InteropServices;
using ATL;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.ConfiguratorAgent;
using Selsavio.DataPackerStuff;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using Selsavio.Thread;
using Selsavio.TResultStuff;
using RenreTixLib.Misc;
using std;
using DWORD = System.UInt32;
using HRESULT = System.Int32;
using size_t = System.UInt32;

internal partial class Module1
{
    /// <summary>
    /// Reads the 32-bit word at offset 4 and tests bit 1: a word of 6 (binary 110) gives true, a
    /// word of 5 (binary 101) gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExdFlag1Set(exd* self)
    {
        return ((byte)(*(int*)((nint)self + 4) >> 1 & 1) != 0 ? true : false);
    }

    /// <summary>
    /// Tests bit 0 of the word at offset 4, the bit matched by GetEwzFirstFlagMask; IsEwzFlag1Set
    /// below tests bit 1 of the same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEwzFlag0Set(ewz* self)
    {
        return ((byte)(*(int*)((nint)self + 4) & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEwzFlag1Set(ewz* self)
    {
        return ((byte)(*(int*)((nint)self + 4) >> 1 & 1) != 0 ? true : false);
    }

    /// <summary>
    /// True when the first pointer-sized field is nonzero, which AssignEzc sets; a zeroed object
    /// reads as unassigned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEzcAssigned(ezc* self)
    {
        return ((*(int*)self == 0 ? 0 : 1) != 0 ? true : false);
    }

    /// <summary>
    /// Same nonzero test on the field written by AssignEzd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEzdAssigned(ezd* self)
    {
        return ((*(int*)self == 0 ? 0 : 1) != 0 ? true : false);
    }

    /// <summary>
    /// Here the flags word sits at offset 0 of the CFlags value itself, not at offset 4 of an
    /// owning object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExdCFlags0Set(exd.CFlags* self)
    {
        return ((byte)(*(int*)self & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExdCFlags1Set(exd.CFlags* self)
    {
        return ((byte)(*(int*)self >> 1 & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEwzCFlags0Set(ewz.CFlags* self)
    {
        return ((byte)(*(int*)self & 1) != 0 ? true : false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEwzCFlags1Set(ewz.CFlags* self)
    {
        return ((byte)(*(int*)self >> 1 & 1) != 0 ? true : false);
    }

    /// <summary>
    /// The masks 2 and 1 match the bits tested by the Flag1 and Flag0 readers, so a caller can
    /// build or test the same flags word with them.
    /// </summary>
    internal static uint GetExdSecondFlagMask()
    {
        return 2;
    }

    internal static uint GetExdFirstFlagMask()
    {
        return 1;
    }

    internal static uint GetEwzSecondFlagMask()
    {
        return 2;
    }

    internal static uint GetEwzFirstFlagMask()
    {
        return 1;
    }

    /// <summary>
    /// Checks bit 3 (value 8) of two separate flag words, at offsets 64 and 108, and returns true
    /// if either is set; the second word is read only when the first bit is clear. Words 8 and 0
    /// give true, words 0 and 0 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDepartmentBindingMarked(CValidatedFiscalRegToDepartmentBindingConfig* self)
    {
        if ((byte)(*(int*)((nint)self + 64) >> 3 & 1) != 0)
        {
            return true;
        }
        return ((byte)(*(int*)((nint)self + 108) >> 3 & 1) != 0 ? true : false);
    }

    /// <summary>
    /// Same two-word bit-3 test as IsDepartmentBindingMarked, at the same offsets of the fuel kind
    /// binding layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFuelKindBindingMarked(CValidatedFiscalRegToFuelKindBindingConfig* self)
    {
        if ((byte)(*(int*)((nint)self + 64) >> 3 & 1) != 0)
        {
            return true;
        }
        return ((byte)(*(int*)((nint)self + 108) >> 3 & 1) != 0 ? true : false);
    }

    /// <summary>
    /// Stores the object pointer as a 32-bit value in the first field and returns self for
    /// chaining; passing null makes IsEzdAssigned return false.
    /// </summary>
    internal static unsafe ezd* AssignEzd(ezd* self, exa* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }

    internal static unsafe ezc* AssignEzc(ezc* self, exe* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }

    /// <summary>
    /// A zero request is skipped, so ReserveVectorElements is never called with nothing to reserve.
    /// </summary>
    internal static unsafe void ReserveVector1(std.to* _Vec, size_t Rsrv)
    {
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Uses the larger of the two requests: Rsrv 3 with RsrvEx 10 reserves 10, Rsrv 12 with RsrvEx
    /// 10 reserves 12, and 0 with 0 reserves nothing.
    /// </summary>
    internal static unsafe void ReserveVector1(std.to* _Vec, size_t Rsrv, size_t RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Behaves the same as the one-argument ReserveVector1.
    /// </summary>
    internal static unsafe void ReserveVector2(std.to* _Vec, size_t Rsrv)
    {
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Takes the larger request and skips zero, as in the two-argument ReserveVector1.
    /// </summary>
    internal static unsafe void ReserveVector2(std.to* _Vec, size_t Rsrv, size_t RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Behaves the same as the one-argument ReserveVector1.
    /// </summary>
    internal static unsafe void ReserveVector3(std.to* _Vec, size_t Rsrv)
    {
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Takes the larger request and skips zero, as in the two-argument ReserveVector1.
    /// </summary>
    internal static unsafe void ReserveVector3(std.to* _Vec, size_t Rsrv, size_t RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Replaces the contents of DestList with one Result per 4-byte slot between the begin pointer
    /// at offset 0 and the end pointer at offset 4. A null DestList returns null without reading
    /// the source.
    /// </summary>
    internal static unsafe System.Collections.Generic.IList<CoreCli.Result> CopyResults(std.to* SourceList, System.Collections.Generic.IList<CoreCli.Result> DestList)
    {
        if (DestList == null)
        {
            return null;
        }
        DestList.Clear();
        uint num = 0;
        // The count is the byte span shifted right by 2: begin 0x1000 and end 0x100C give 3 items,
        // and an empty range gives 0, so the loop is skipped.
        uint num2 = (uint)(*(int*)((nint)SourceList + 4) - *(int*)SourceList >> 2);
        if (0u < num2)
        {
            do
            {
                // Each slot's address is converted to a CoreCli.Result through the conversion from
                // CResultHelper*.
                CoreCli.Result item = (CResultHelper*)((int)(num * 4u) + *(int*)SourceList);
                DestList.Add(item);
                num = num + 1u;
            }
            while (num < num2);
        }
        return DestList;
    }

    /// <summary>
    /// Returns the address of slot _Pos from the begin pointer, with the same 4-byte stride as
    /// CopyResults. _Pos must stay below the element count, because the index is not compared with
    /// the end pointer.
    /// </summary>
    internal static unsafe CResultHelper* GetResultAt(std.to* self, uint _Pos)
    {
        return (CResultHelper*)((int)(_Pos * 4u) + *(int*)self);
    }

    /// <summary>
    /// Zeroes the 32-bit field at offset 0 and the byte at offset 4; InitFbi and InitFbj below
    /// clear the same shape.
    /// </summary>
    internal static unsafe CUpdateDataConfiguratorPasswordStateChanged* InitPasswordStateChanged(CUpdateDataConfiguratorPasswordStateChanged* self)
    {
        *(int*)self = 0;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Lays out the message through the CResultHelper element routine, so
    /// DestroyCanApplyConfigurationStateChanged must be paired with it.
    /// </summary>
    internal static unsafe CUpdateDataConfiguratorCanApplyConfigurationStateChanged* InitCanApplyConfigurationStateChanged(CUpdateDataConfiguratorCanApplyConfigurationStateChanged* self)
    {
        ConstructResultElement((CResultHelper*)self);
        return self;
    }

    internal static unsafe void DestroyCanApplyConfigurationStateChanged(CUpdateDataConfiguratorCanApplyConfigurationStateChanged* self)
    {
        DestroyResultElement((CResultHelper*)self);
    }

    internal static unsafe fbi* InitFbi(fbi* self)
    {
        *(int*)self = 0;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe fbj* InitFbj(fbj* self)
    {
        *(int*)self = 0;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The message identifier and version pairs are fixed constants; each of the three messages
    /// here uses version 0.
    /// </summary>
    internal static ushort GetPasswordStateChangedId()
    {
        return 27506;
    }

    internal static byte GetPasswordStateChangedVersion()
    {
        return 0;
    }

    internal static ushort GetCanApplyConfigurationStateChangedId()
    {
        return 27507;
    }

    internal static byte GetCanApplyConfigurationStateChangedVersion()
    {
        return 0;
    }

    internal static ushort GetRevisionChangedId()
    {
        return 27509;
    }

    internal static byte GetRevisionChangedVersion()
    {
        return 0;
    }

    /// <summary>
    /// Binds the reader to the state it fills (offset 0) and the input buffer it reads from (offset
    /// 4). Only the pointers are stored, so both objects must outlive the reader.
    /// </summary>
    internal static unsafe CUpdateDataConfiguratorPasswordStateChanged.fax* InitPasswordStateChangedReader(CUpdateDataConfiguratorPasswordStateChanged.fax* self, CUpdateDataConfiguratorPasswordStateChanged* St, azy* arg_InputPackBuffer_)
    {
        *(int*)self = (int)St;
        *(int*)((nint)self + 4) = (int)arg_InputPackBuffer_;
        return self;
    }

    internal static unsafe CUpdateDataConfiguratorCanApplyConfigurationStateChanged.faz* InitCanApplyConfigurationStateChangedReader(CUpdateDataConfiguratorCanApplyConfigurationStateChanged.faz* self, CUpdateDataConfiguratorCanApplyConfigurationStateChanged* St, azy* arg_InputPackBuffer_)
    {
        *(int*)self = (int)St;
        *(int*)((nint)self + 4) = (int)arg_InputPackBuffer_;
        return self;
    }

    internal static unsafe CUpdateDataConfiguratorRevisionChanged.fbd* InitRevisionChangedReader(CUpdateDataConfiguratorRevisionChanged.fbd* self, CUpdateDataConfiguratorRevisionChanged* St, azy* arg_InputPackBuffer_)
    {
        *(int*)self = (int)St;
        *(int*)((nint)self + 4) = (int)arg_InputPackBuffer_;
        return self;
    }

    /// <summary>
    /// Returns false for every RealVersion, whatever the reader holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SupportsPasswordStateChangedVersion(CUpdateDataConfiguratorPasswordStateChanged.fax* self, int RealVersion)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SupportsCanApplyConfigurationStateChangedVersion(CUpdateDataConfiguratorCanApplyConfigurationStateChanged.faz* self, int RealVersion)
    {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SupportsRevisionChangedVersion(CUpdateDataConfiguratorRevisionChanged.fbd* self, int RealVersion)
    {
        return false;
    }

    /// <summary>
    /// Serializes v through yuv only while the error byte at offset 4 is clear. A failed call sets
    /// that byte to 1, and from then on later calls skip serialization, so IsPackerOk reports the
    /// first failure.
    /// </summary>
    internal static unsafe ban* PackValue(ban* self, fbi* v)
    {
        if (*(sbyte*)((nint)self + 4) == 0 && !yuv(self, v))
        {
            *(sbyte*)((nint)self + 4) = 1;
        }
        return self;
    }

    /// <summary>
    /// Copies the two 32-bit fields at offsets 0 and 4, then passes the fields starting at offset 8
    /// of both objects to yuy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CConfiguratorSectionsState* AssignSectionsState(CConfiguratorSectionsState* self, CConfiguratorSectionsState* other)
    {
        *(int*)self = *(int*)other;
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        yuy((fck*)((nint)self + 8), (fck*)((nint)other + 8));
        return self;
    }

    /// <summary>
    /// An iterator is the raw element pointer; begin comes from offset 0 here, and DeviceVectorEnd
    /// takes the end from offset 4.
    /// </summary>
    internal static unsafe mj* DeviceVectorBegin(fck* self, mj* iterator)
    {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe mj* DeviceVectorEnd(fck* self, mj* iterator)
    {
        *(int*)iterator = *(int*)((nint)self + 4);
        return iterator;
    }

    /// <summary>
    /// Copies the range from _First up to _Last into raw storage at _Ptr, passing the address 12
    /// bytes into the vector as the allocator. The default tag selects the
    /// UninitializedCopyAnyDevices overload that takes an iterator tag.
    /// </summary>
    internal static unsafe CIdAnyDevice* DeviceVectorCopy(fck* self, mj _First, mj _Last, CIdAnyDevice* _Ptr)
    {
        mj _Last2 = _Last;
        mj _First2 = _First;
        _Nonscalar_ptr_iterator_tag _Unchecked_type = default(_Nonscalar_ptr_iterator_tag);
        return UninitializedCopyAnyDevices(_First2, _Last2, _Ptr, (fcl*)((nint)self + 12), _Unchecked_type);
    }

    internal static unsafe CIdAnyDevice* UninitializedCopyDevices(mj _First, mj _Last, CIdAnyDevice* _Dest, fcl* _Al)
    {
        _Nonscalar_ptr_iterator_tag _Unchecked_type = default(_Nonscalar_ptr_iterator_tag);
        return UninitializedCopyAnyDevices(_First, _Last, _Dest, _Al, _Unchecked_type);
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag GetIteratorCategory(mj* iterator, CIdAnyDevice** pointer)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copies the first two 32-bit fields of _Src into _Pdest; a null destination gets no writes.
    /// The finally block deletes the destination only when the copy did not finish, because ok is
    /// set after both writes on every normal path.
    /// </summary>
    internal static unsafe void ConstructDevice(fcl* _Alval, CIdAnyDevice* _Pdest, CIdAnyDevice* _Src)
    {
        CIdAnyDevice* ptr = (CIdAnyDevice*)((nint)_Src + 4);
        CIdAnyDevice* ptr2;
        void* ptr3 = (ptr2 = _Pdest);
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
                *(int*)((nint)ptr2 + 4) = *(int*)ptr;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(ptr2, ptr3);
            }
        }
    }

    /// <summary>
    /// Same guarded two-field copy as ConstructDevice; the allocator argument is not used.
    /// </summary>
    internal static unsafe void AllocatorConstructDevice(fcl* self, CIdAnyDevice* _Ptr, CIdAnyDevice* _Val)
    {
        CIdAnyDevice* ptr = (CIdAnyDevice*)((nint)_Val + 4);
        CIdAnyDevice* ptr2;
        void* ptr3 = (ptr2 = _Ptr);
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
                *(int*)((nint)ptr2 + 4) = *(int*)ptr;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(ptr2, ptr3);
            }
        }
    }

    internal static unsafe CIdAnyDevice* ForwardDevice(CIdAnyDevice* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same guarded two-field copy, with no allocator argument.
    /// </summary>
    internal static unsafe void ConstructDeviceAt(CIdAnyDevice* _Ptr, CIdAnyDevice* _Val)
    {
        CIdAnyDevice* ptr = (CIdAnyDevice*)((nint)_Val + 4);
        CIdAnyDevice* ptr2;
        void* ptr3 = (ptr2 = _Ptr);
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
                *(int*)((nint)ptr2 + 4) = *(int*)ptr;
                ok = true;
            }
        }
        finally
        {
            if (!ok)
            {
                delete(ptr2, ptr3);
            }
        }
    }

    /// <summary>
    /// Forwards the element count to AllocateAnyDeviceStorage with 0 as the second argument; the
    /// allocator itself is not read.
    /// </summary>
    internal static unsafe CIdAnyDevice* AllocateDevices(fcl* self, size_t _Count)
    {
        return AllocateAnyDeviceStorage(_Count, 0);
    }

    /// <summary>
    /// 357913941 is 4294967295 divided by 12 and rounded down. It is the largest count of 12-byte
    /// elements whose byte size fits in 32 bits, and DeviceVectorMaxSize uses the same bound.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(fcl* self)
    {
        return 357913941;
    }

    internal static unsafe uint DeviceVectorMaxSize(fck* self)
    {
        return 357913941;
    }

    /// <summary>
    /// Copies the two 32-bit fields at offsets 0 and 4 and returns self; AssignElz and AssignDevice
    /// below do the same for their types.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ely* AssignEly(ely* self, ely* other)
    {
        *(int*)self = *(int*)other;
        ely* secondField = (ely*)((nint)other + 4);
        *(int*)((nint)self + 4) = *(int*)secondField;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe elz* AssignElz(elz* self, elz* other)
    {
        *(int*)self = *(int*)other;
        elz* secondField = (elz*)((nint)other + 4);
        *(int*)((nint)self + 4) = *(int*)secondField;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CIdAnyDevice* AssignDevice(CIdAnyDevice* self, CIdAnyDevice* other)
    {
        *(int*)self = *(int*)other;
        CIdAnyDevice* secondField = (CIdAnyDevice*)((nint)other + 4);
        *(int*)((nint)self + 4) = *(int*)secondField;
        return self;
    }

    /// <summary>
    /// Divides the byte span between end and begin by the 12-byte element size: begin 100 and end
    /// 136 give 3.
    /// </summary>
    internal static unsafe uint DeviceVectorSize(fck* self)
    {
        return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }

    /// <summary>
    /// Stores only the element pointer; the container argument is not recorded.
    /// </summary>
    internal static unsafe mj* InitDeviceIterator(mj* self, CIdAnyDevice* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Advances by one 12-byte element, the same stride DeviceVectorSize divides by.
    /// </summary>
    internal static unsafe mj* IncrementDeviceIterator(mj* self)
    {
        *(int*)self = *(int*)self + 12;
        return self;
    }

    internal static unsafe void CompatDeviceIterator(mj* self, mj* other)
    {
    }

    /// <summary>
    /// Iterators are equal only when they hold the same element address; DeviceIteratorsNotEqual
    /// returns the opposite result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceIteratorsEqual(mj* self, mj* _Right)
    {
        return ((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DeviceIteratorsNotEqual(mj* self, mj* _Right)
    {
        return (((byte)((*(int*)self == *(int*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the held address as the element pointer, so an end iterator yields the address just
    /// past the last element.
    /// </summary>
    internal static unsafe CIdAnyDevice* DereferenceDeviceIterator(mj* self)
    {
        return (CIdAnyDevice*)(*(int*)self);
    }

    /// <summary>
    /// The body is empty, so this leaves the element's memory unchanged; the other device destroy
    /// helpers below are empty as well.
    /// </summary>
    internal static unsafe void DestroyDevice(CIdAnyDevice* self)
    {
    }

    /// <summary>
    /// Assigning one allocator to another changes nothing and returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fcl* AssignDeviceAllocator(fcl* self, fcl* other)
    {
        return self;
    }

    /// <summary>
    /// Clears all three vector pointers, so an empty vector has begin, end and the third pointer at
    /// zero; the allocator is ignored.
    /// </summary>
    internal static unsafe fcr* InitDeviceVectorValue(fcr* self, fcl* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyDeviceVectorValue(fcr* self)
    {
    }

    /// <summary>
    /// Bit 0 of flags decides whether the memory is freed. The pointer is returned either way, so
    /// with flags 0 it is only passed through.
    /// </summary>
    internal static unsafe void* DeleteDevice(CIdAnyDevice* self, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void DestructDevice(CIdAnyDevice* _Ptr)
    {
    }

    internal static unsafe void AllocatorDestroyDevice(fcl* self, CIdAnyDevice* _Ptr)
    {
    }

    internal static unsafe void DestroyDeviceAt(fcl* _Alval, CIdAnyDevice* _Pdest)
    {
    }

    internal static unsafe void DestroyDeviceRange(CIdAnyDevice* _First, CIdAnyDevice* _Last, fcl* _Al, _Nonscalar_ptr_iterator_tag iteratorTag)
    {
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag GetDevicePointerCategory(CIdAnyDevice* first, CIdAnyDevice* last)
    {
        _Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static unsafe void DestroyDeviceRange(CIdAnyDevice* _First, CIdAnyDevice* _Last, fcl* _Al)
    {
    }

    internal static unsafe void DestroyDeviceVectorRange(fck* self, CIdAnyDevice* _First, CIdAnyDevice* _Last)
    {
    }

    /// <summary>
    /// Frees the whole block at _Ptr; count is not used.
    /// </summary>
    internal static unsafe void DeallocateDevices(fcl* self, CIdAnyDevice* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Releases storage only when begin is nonzero, and orphans iterators before the block is
    /// freed. All three pointers are then zeroed, so a second call finds begin at zero and skips
    /// the delete.
    /// </summary>
    internal static unsafe void TidyDeviceVector(fck* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((_Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Same steps as TidyDeviceVector.
    /// </summary>
    internal static unsafe void ClearDeviceVectorStorage(fck* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((_Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Same latched-error pattern as the fbi overload, with the value serialized through ywr.
    /// </summary>
    internal static unsafe ban* PackValue(ban* self, CResultHelper* v)
    {
        if (*(sbyte*)((nint)self + 4) == 0 && !ywr(self, v))
        {
            *(sbyte*)((nint)self + 4) = 1;
        }
        return self;
    }

    /// <summary>
    /// Points the packer at Buf and clears the error byte. This must run before PackValue, which
    /// reads that byte.
    /// </summary>
    internal static unsafe ban* InitPacker(ban* self, azy* Buf)
    {
        *(int*)self = (int)Buf;
        *(sbyte*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// True while no PackValue call has failed since the last InitPacker.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPackerOk(ban* self)
    {
        return ((*(sbyte*)((nint)self + 4) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Tears down through the result element routine, as the can-apply message does.
    /// </summary>
    internal static unsafe void DestroyThreadStopException(CThreadStopException* self)
    {
        DestroyResultElement((CResultHelper*)self);
    }

    /// <summary>
    /// Returns the position at offset 4 minus the base at offset 8, clamped at zero: position 20
    /// with base 8 gives 12, position 5 with base 8 gives 0.
    /// </summary>
    internal static unsafe DWORD GetPosition(azy* self)
    {
        DWORD num = (uint)(*(int*)((nint)self + 4));
        DWORD num2 = (uint)(*(int*)((nint)self + 8));
        int result;
        if (num < num2)
        {
            result = 0;
        }
        else
        {
            result = (int)(num - num2);
        }
        return (uint)result;
    }

    /// <summary>
    /// Makes val relative to the base at offset 8, with the same clamp: val 30 and base 8 give 22.
    /// </summary>
    internal static unsafe DWORD GetRelativeOffset(azy* self, DWORD val)
    {
        DWORD num = (uint)(*(int*)((nint)self + 8));
        int result;
        if (val < num)
        {
            result = 0;
        }
        else
        {
            result = (int)(val - num);
        }
        return (uint)result;
    }

    /// <summary>
    /// A handler with a null data pointer reports size 0, even if the size field at offset 4 holds
    /// a value.
    /// </summary>
    internal static unsafe DWORD GetHandlerSize(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* self)
    {
        int result;
        if (*(int*)self == 0)
        {
            result = 0;
        }
        else
        {
            result = *(int*)((nint)self + 4);
        }
        return (uint)result;
    }

    internal static unsafe Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* GetDataHandler(azy* self)
    {
        return (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)(*(int*)self);
    }

    /// <summary>
    /// Same size rule as GetHandlerSize, read through the handler pointer at offset 0 of the
    /// buffer; that pointer must be non-null.
    /// </summary>
    internal static unsafe DWORD GetBufferSize(azy* self)
    {
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* ptr = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)(*(int*)self);
        int result;
        if (*(int*)ptr == 0)
        {
            result = 0;
        }
        else
        {
            result = *(int*)((nint)ptr + 4);
        }
        return (uint)result;
    }

    /// <summary>
    /// Returns the handler size minus the base offset, clamped at zero: size 40 with base 8 gives
    /// 32.
    /// </summary>
    internal static unsafe DWORD GetAvailableSize(azy* self)
    {
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* ptr = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)(*(int*)self);
        DWORD num = *(int*)ptr == 0 ? 0u : (uint)(*(int*)((nint)ptr + 4));
        DWORD num2 = (uint)(*(int*)((nint)self + 8));
        int result;
        if (num < num2)
        {
            result = 0;
        }
        else
        {
            result = (int)(num - num2);
        }
        return (uint)result;
    }

    /// <summary>
    /// True when the relative position plus DataSize fits within the handler size minus the base.
    /// With position 20, base 8 and size 40, DataSize 16 gives 12 + 16 = 28, which fits in 32;
    /// DataSize 24 gives 36 and fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanRead(azy* self, DWORD DataSize)
    {
        DWORD num = (uint)(*(int*)((nint)self + 4));
        DWORD num2 = (uint)(*(int*)((nint)self + 8));
        int num3;
        if (num < num2)
        {
            num3 = 0;
        }
        else
        {
            num3 = (int)(num - num2);
        }
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* ptr = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)(*(int*)self);
        DWORD num5;
        if (*(int*)ptr == 0)
        {
            num5 = 0;
        }
        else
        {
            num5 = (uint)(*(int*)((nint)ptr + 4));
        }
        uint num4;
        if (num5 < num2)
        {
            num4 = 0u;
        }
        else
        {
            num4 = num5 - num2;
        }
        return (((uint)(num3 + (int)DataSize) <= num4) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the raw data pointer at offset 0; by GetHandlerSize's rule, a null here means size
    /// 0.
    /// </summary>
    internal static unsafe byte* GetHandlerData(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* self)
    {
        return (byte*)(*(int*)self);
    }

    internal static unsafe Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* GetConstDataHandler(azy* self)
    {
        return (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)(*(int*)self);
    }

    /// <summary>
    /// Unlike GetPosition, this returns the stored position without subtracting the base.
    /// </summary>
    internal static unsafe DWORD GetRawPosition(azy* self)
    {
        return (uint)(*(int*)((nint)self + 4));
    }

    /// <summary>
    /// Adds val, which may be negative, to the position and returns the new value. The result is
    /// not checked against the handler size; CanRead is the helper for that test.
    /// </summary>
    internal static unsafe DWORD AdvancePosition(azy* self, int val)
    {
        int num = *(int*)((nint)self + 4) + val;
        int num2 = num;
        *(int*)((nint)self + 4) = num;
        return (uint)num2;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fct* AssignFct(fct* self, fct* other)
    {
        return self;
    }

    internal static unsafe void DestroyBufferByPacketData(CMyBufferByPacketData* self)
    {
    }

    /// <summary>
    /// Attaches the handler and zeroes both position and base; InitMode is not read.
    /// </summary>
    internal static unsafe azy* InitBuffer(azy* self, Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* Buff, azy.CInitMode* InitMode)
    {
        *(int*)self = (int)Buff;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    /// <summary>
    /// Stores the three reserve sizes in argument order at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe azy.CInitMode* InitBufferInitMode(azy.CInitMode* self, uint cbReserve, uint cbResizeReserveMinRest, uint cbResizeReserve)
    {
        *(int*)self = (int)cbReserve;
        *(int*)((nint)self + 4) = (int)cbResizeReserveMinRest;
        *(int*)((nint)self + 8) = (int)cbResizeReserve;
        return self;
    }

    /// <summary>
    /// Zeroes the three 32-bit fields.
    /// </summary>
    internal static unsafe azy.azz* InitAzz(azy.azz* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

    internal static unsafe void DestroyBuffer(azy* self)
    {
    }


    internal static unsafe void DestroyPacketDataHandler(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* self)
    {
    }



    /// <summary>
    /// Deletes the Win32 critical section at the start of the object and always returns 0; the
    /// section must not be entered afterwards.
    /// </summary>
    internal static unsafe int TermCriticalSection(CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }

    /// <summary>
    /// A null source gives a null result. Otherwise a new string is allocated with the source's
    /// byte length, so embedded nulls and odd byte counts carry over. The result is stored before
    /// the check, and a failed allocation for a non-null source raises a COM error.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CComBSTR* AssignBstr(CComBSTR* self, CComBSTR* src)
    {
        char* result;
        uint num = (uint)(*(int*)src);
        if ((byte)((num == 0) ? 1 : 0) != 0)
        {
            result = null;
        }
        else
        {
            result = SysAllocStringByteLen((sbyte*)(*(int*)src), SysStringByteLen((char*)num));
        }
        *(int*)self = (int)result;
        if (*(int*)src != 0 && result == null)
        {
            ThrowComError(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Returns a newly allocated copy, or null for a null source; the caller owns the result and
    /// frees it with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(CComBSTR* self)
    {
        uint num = (uint)(*(int*)self);
        if ((byte)((num == 0) ? 1 : 0) != 0)
        {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)(*(int*)self), SysStringByteLen((char*)num));
    }


    /// <summary>
    /// Zeroing the type tag first makes VariantCopy treat the destination as empty. On a negative
    /// HRESULT, the tag is set to 10 and the code is stored at offset 8 before the COM error is
    /// thrown.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CComVariant* AssignVariant(CComVariant* self, CComVariant* varSrc)
    {
        *(short*)self = 0;
        System.Int32 num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = num;
            ThrowComError(num);
        }
        return self;
    }

    /// <summary>
    /// Returns VariantCopy's HRESULT without throwing and without zeroing the tag first.
    /// </summary>
    internal static unsafe System.Int32 CopyVariant(CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// A throwing form of CopyVariant: a failure records the HRESULT in the same way as
    /// AssignVariant, but the existing tag is not zeroed before the copy.
    /// </summary>
    internal static unsafe void InternalCopyVariant(CComVariant* self, tagVARIANT* pSrc)
    {
        System.Int32 num = VariantCopy((tagVARIANT*)self, pSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((nint)self + 8) = num;
            ThrowComError(num);
        }
    }

    /// <summary>
    /// Moves ownership: the source is read, then zeroed, then its value is stored in self. Because
    /// the read comes first, assigning a handle to itself keeps the value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CHandle* AssignHandle(CHandle* self, CHandle* h)
    {
        void* result = (void*)(*(int*)h);
        *(int*)h = 0;
        *(int*)self = (int)result;
        return self;
    }



    /// <summary>
    /// Returns self unchanged; no fields are set.
    /// </summary>
    internal static unsafe CAtlReleaseManagedClassFactories* InitReleaseManagedClassFactories(CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }


    /// <summary>
    /// Moves the key handle out of key, zeroing all three of its fields, and leaves self holding
    /// that handle with its other two fields at zero. The handle is read before key is cleared, so
    /// self-assignment keeps it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CRegKey* AssignRegKey(CRegKey* self, CRegKey* key)
    {
        HKEY__* result = (HKEY__*)(*(int*)key);
        *(int*)key = 0;
        *(int*)((nint)key + 4) = 0;
        *(int*)((nint)key + 8) = 0;
        *(int*)self = (int)result;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }

}
