  using System;
  using System.Runtime.InteropServices;

  internal unsafe partial class Module1
  {
    internal static void DestroyGoodsCell(GasKit.GkTypes.CIdGoods* _Ptr)
    {
    }

    internal static void ReleaseGoodsCell(Collections.NativeBagSlot* allocator, GasKit.GkTypes.CIdGoods* _Ptr)
    {
    }

    internal static void AssignGoodsCell(Collections.NativeBagSlot* _Alval, GasKit.GkTypes.CIdGoods* _Pdest)
    {
    }

    internal static GasKit.GkTypes.CIdGoods* AddressOfGoodsCell(GasKit.GkTypes.CIdGoods* _Val)
    {
      return _Val;
    }

    internal static GasKit.GkTypes.CIdGoods* GetNodeValuePointer(Collections.beo._Node* _Pnode)
    {
      return (GasKit.GkTypes.CIdGoods*) ((IntPtr) _Pnode + 12);
    }

    internal static void FreeTreeNode(Collections.NodeAllocator2* allocator, Collections.beo._Node* _Ptr, uint count)
    {
      delete((void*) _Ptr);
    }

    internal static sbyte* GetNodeNamePointer(Collections.beo._Node* _Pnode)
    {
      return (sbyte*) ((IntPtr) _Pnode + 25);
    }

    internal static Collections.beo._Node** GetNodeLeftLink(Collections.beo._Node* _Pnode)
    {
      return (Collections.beo._Node**) ((IntPtr) _Pnode + 4);
    }

    internal static Collections.beo._Node** GetNodeRightLink(Collections.beo._Node* _Pnode)
    {
      return (Collections.beo._Node**) ((IntPtr) _Pnode + 8);
    }

    internal static Collections.IteratorResult* ResetIteratorResult(Collections.IteratorResult* self)
    {
      abhq((Collections.TreeIterator*) self);
      return self;
    }

    internal static Collections.IteratorResult* ReadIteratorIndex(Collections.TreeIteratorBase* self, Collections.IteratorResult* result)
    {
      *(int*) result = *(int*) ((IntPtr) self + 4);
      return result;
    }

    internal static Collections.TreeIterator* InitTreeIterator(Collections.TreeIterator* self, Collections.beo._Node* _Pnode, Collections.TreeList* _Plist)
    {
      *(int*) self = (int) _Pnode;
      return self;
    }

    internal static Collections.IteratorResult* InitIteratorResult(Collections.IteratorResult* self, Collections.beo._Node* _Pnode, Collections.TreeList* _Plist)
    {
      *(int*) self = (int) _Pnode;
      return self;
    }

    internal static Collections.beo._Node** NodeHeadLink(Collections.beo._Node* _Pnode)
    {
      return (Collections.beo._Node**) _Pnode;
    }

    internal static Collections.beo._Node** GetIteratorNode(Collections.TreeIteratorBase* self)
    {
      return (Collections.beo._Node**) *(int*) ((IntPtr) self + 4);
    }

    internal static void DisposeGoodsDictsChanges(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* self)
    {
    }

    internal static GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* ClearChangeFlags(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeChangeFlags(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
    }

    internal static GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* ClearGoodsDictsChanges(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static uint GetFlagsBitSize16()
    {
      return 16U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag16(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 4 & 1) != 0;
    }

    internal static uint GetFlagsBitSize8()
    {
      return 8U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag8(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 3 & 1) != 0;
    }

    internal static uint GetFlagsBitSize4()
    {
      return 4U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag4(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 2 & 1) != 0;
    }

    internal static uint GetFlagsBitSize1()
    {
      return 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag1(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self & 1) != 0;
    }

    internal static uint GetFlagsBitSize2()
    {
      return 2U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag2(GasKit.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 1 & 1) != 0;
    }

    internal static void DisposePacketBuffer(GasKit.GkMisc.CMyBufferByPacketData* self)
    {
    }

    internal static RenreTixLib.Misc.bbt* InitBufferFromHandler(RenreTixLib.Misc.bbt* self, GasKit.GkMisc.MyBuffStuff.CPacketDataHandler* Buff, RenreTixLib.Misc.bbt.CInitMode* InitMode)
    {
      *(int*) self = (int) Buff;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
      return self;
    }

    internal static RenreTixLib.Misc.bbt.CInitMode* SetBufferInitMode(RenreTixLib.Misc.bbt.CInitMode* self, uint cbReserve, uint cbResizeReserveMinRest, uint cbResizeReserve)
    {
      *(int*) self = (int) cbReserve;
      *(int*) ((IntPtr) self + 4) = (int) cbResizeReserveMinRest;
      *(int*) ((IntPtr) self + 8) = (int) cbResizeReserve;
      return self;
    }

    internal static RenreTixLib.Misc.bbt.bbu* ResetBufferState(RenreTixLib.Misc.bbt.bbu* self)
    {
      *(int*) self = 0;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
      return self;
    }

    internal static void DisposeBuffer(RenreTixLib.Misc.bbt* self)
    {
    }

    internal static GasKit.GkMisc.MyBuffStuff.CPacketDataHandler* InitPacketDataHandler(GasKit.GkMisc.MyBuffStuff.CPacketDataHandler* self, void* Data, uint DataByteSize)
    {
      *(int*) self = (int) Data;
      *(int*) ((IntPtr) self + 4) = (int) DataByteSize;
      return self;
    }

    internal static void DisposePacketDataHandler(GasKit.GkMisc.MyBuffStuff.CPacketDataHandler* self)
    {
    }

    internal static GasKit.GkMisc.CMyBufferByPacketData* InitPacketBuffer(GasKit.GkMisc.CMyBufferByPacketData* self, void* PktData, uint PktDataByteSize)
    {
      GasKit.GkMisc.CMyBufferByPacketData* handler = (GasKit.GkMisc.CMyBufferByPacketData*) ((IntPtr) self + 12);
      *(int*) self = (int) handler;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
      *(int*) handler = (int) PktData;
      *(int*) ((IntPtr) handler + 4) = (int) PktDataByteSize;
      return self;
    }

    internal static GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* ResetSalesStatusChanged(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeSalesStatusChanged(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* ResetStatusStateUpdate(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeStatusStateUpdate(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* ResetStatusChanges(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeStatusChanges(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
    }

    internal static GasKit.SalesManagerAgent.CUpdateDataEventScan* ResetEventScan(GasKit.SalesManagerAgent.CUpdateDataEventScan* self)
    {
      *(int*) ((IntPtr) self + 20) = 7;
      *(int*) ((IntPtr) self + 16) = 0;
      *(short*) self = (short) 0;
      return self;
    }

    internal static void ClearEventScan(GasKit.SalesManagerAgent.CUpdateDataEventScan* self)
    {
      GasKit.SalesManagerAgent.CUpdateDataEventScan* ptr = (GasKit.SalesManagerAgent.CUpdateDataEventScan*) ((IntPtr) self + 20);
      if (8U <= (uint) *(int*) ptr)
        delete((void*) *(int*) self);
      *(int*) ptr = 7;
      *(int*) ((IntPtr) self + 16) = 0;
      *(short*) self = (short) 0;
    }

    internal static ushort GetScanEventCodeA()
    {
      return 41505;
    }

    internal static byte GetScanEventFlagA()
    {
      return 0;
    }

    internal static ushort GetScanEventCodeB()
    {
      return 41510;
    }

    internal static byte GetScanEventFlagB()
    {
      return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadSalesStatusChanged(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_, int RealVersion)
    {
      if (RealVersion != 0)
        return false;
      *(int*) St = 0;
      return abkn((GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScan(GasKit.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_, int RealVersion)
    {
      return RealVersion == 0 && abjz(St, arg_InputPackBuffer_);
    }

    internal static GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* InitSalesStatusReader(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* self, GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((IntPtr) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    internal static GasKit.SalesManagerAgent.CUpdateDataEventScan.cpo* InitEventScanReader(GasKit.SalesManagerAgent.CUpdateDataEventScan.cpo* self, GasKit.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((IntPtr) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScanFromReader(GasKit.SalesManagerAgent.CUpdateDataEventScan.cpo* self, int RealVersion)
    {
      if (RealVersion != 0)
        return false;
      RenreTixLib.Misc.bbt* buffer = (RenreTixLib.Misc.bbt*) *(int*) ((IntPtr) self + 4);
      return abjz((GasKit.SalesManagerAgent.CUpdateDataEventScan*) *(int*) self, buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SkipSalesStatusReader(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* self, int RealVersion)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SkipEventScanReader(GasKit.SalesManagerAgent.CUpdateDataEventScan.cpo* self, int RealVersion)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadSalesStatusFromPacket(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpl* self, GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) St = 0;
      return abkn((GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScanFromPacket(GasKit.SalesManagerAgent.CUpdateDataEventScan.cpn* self, GasKit.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      return abjz(St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadSalesStatusBody(GasKit.SalesManagerAgent.CUpdateDataSalesStatusChanged* self, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = 0;
      return abkn((GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) self, arg_InputPackBuffer_);
    }

    internal static GasKit.DataPackerStuff.bcn* ReadStatusStateIfNeeded(GasKit.DataPackerStuff.bcn* self, GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* v)
    {
      if (*(byte*) ((IntPtr) self + 4) == (byte) 0)
      {
        *(int*) v = 0;
        if (!abkn(v, (RenreTixLib.Misc.bbt*) *(int*) self))
          *(sbyte*) ((IntPtr) self + 4) = (sbyte) 1;
      }
      return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadStatusStateFromPacker(GasKit.DataPackerStuff.bcn* self, GasKit.cvs* v)
    {
      *(int*) v = 0;
      return abkn((GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) v, (RenreTixLib.Misc.bbt*) *(int*) self);
    }

    internal static GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* CopyStatusStateUpdate(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self, GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* source)
    {
      *(int*) self = *(int*) source;
      return self;
    }

    internal static GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* CopyStatusChanges(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self, GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* source)
    {
      *(int*) self = *(int*) source;
      return self;
    }

    internal static ushort GetStatusStateCodeA()
    {
      return 41501;
    }

    internal static byte GetStatusStateFlagA()
    {
      return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SkipStatusStateReader(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* self, int RealVersion)
    {
      return false;
    }

    internal static GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* InitStatusStateReader(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* self, GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((IntPtr) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    internal static Collections.big* InitStringAllocator(Collections.big* self, Collections.NativeBagIndex* _Al)
    {
      return self;
    }

    internal static Collections.NativeBagIndex* GetStringAllocatorBase(Collections.NativeBagIndex* self)
    {
      return self;
    }

    internal static Collections.bih* InitSmallString(Collections.bih* self)
    {
      *(int*) ((IntPtr) self + 20) = 15;
      *(int*) ((IntPtr) self + 16) = 0;
      *(sbyte*) self = (sbyte) 0;
      return self;
    }

    internal static void DisposeStringAllocator(Collections.big* self)
    {
    }

    internal static void DisposeSmallString(Collections.bih* self)
    {
      if (16U <= (uint) *(int*) ((IntPtr) self + 20))
        delete((void*) *(int*) self);
      *(int*) ((IntPtr) self + 20) = 15;
      *(int*) ((IntPtr) self + 16) = 0;
      *(sbyte*) self = (sbyte) 0;
    }

    internal static sbyte* CopyCharacters(sbyte* _First1, sbyte* _First2, uint _Count)
    {
      return (sbyte*) memmove((void*) _First1, (void*) _First2, _Count);
    }

    internal static uint GetStringMaxSize(Collections.NativeBagIndex* self)
    {
      return uint.MaxValue;
    }

    internal static uint GetSmallStringMaxSize(Collections.bih* self)
    {
      return 4294967294U;
    }

    internal static void FreeStringBuffer(Collections.NativeBagIndex* self, sbyte* _Ptr, uint count)
    {
      delete((void*) _Ptr);
    }

    internal static void AssignCharacter(sbyte* _Left, sbyte* _Right)
    {
      *_Left = *_Right;
    }

    internal static void ResizeStringWithFill(Collections.bih* self, uint _Newsize, sbyte _Ch)
    {
      uint num = (uint) *(int*) ((IntPtr) self + 16);
      if (_Newsize <= num)
        abku(self, _Newsize, uint.MaxValue);
      else
        abli(self, _Newsize - num, _Ch);
    }

    internal static void ResizeString(Collections.bih* self, uint _Newsize)
    {
      uint num = (uint) *(int*) ((IntPtr) self + 16);
      if (_Newsize <= num)
        abku(self, _Newsize, uint.MaxValue);
      else
        abli(self, _Newsize - num, (sbyte) 0);
    }

    internal static sbyte* GetStringPointer(Collections.nv* self)
    {
      return (sbyte*) *(int*) self;
    }

    internal static sbyte* GetStringIteratorPointer(Collections.bij* self)
    {
      return (sbyte*) *(int*) self;
    }

    internal static Collections.nv* InitStringFromPointer(Collections.nv* self, sbyte* _Parg, Collections._Container_base0* _Pstring)
    {
      *(int*) self = (int) _Parg;
      return self;
    }

    internal static Collections.bij* InitStringIteratorFromPointer(Collections.bij* self, sbyte* _Parg, Collections._Container_base0* _Pstring)
    {
      *(int*) self = (int) _Parg;
      return self;
    }

    internal static Collections.bij* GetStringDataIterator(Collections.bih* self, Collections.bij* result)
    {
      sbyte* sbytePtr;
      if (16U <= (uint) *(int*) ((IntPtr) self + 20))
        sbytePtr = (sbyte*) *(int*) self;
      else
        sbytePtr = (sbyte*) self;
      *(int*) result = (int) sbytePtr;
      return result;
    }

    internal static GasKit.DataPackerStuff.bcn* ReadStringIfNeeded(GasKit.DataPackerStuff.bcn* self, GasKit.CStr* v)
    {
      if (*(byte*) ((IntPtr) self + 4) == (byte) 0 && !abbe(self, v))
        *(sbyte*) ((IntPtr) self + 4) = (sbyte) 1;
      return self;
    }

    internal static uint GetWideStringLength(char* _First)
    {
      char* end = _First;
      while (*end != '\0')
        ++end;
      return (uint) (end - _First);
    }

    internal static Collections.TextBuffer* AssignWideString(Collections.TextBuffer* self, char* _Ptr)
    {
      char* end = _Ptr;
      while (*end != '\0')
        ++end;
      uint length = (uint) (end - _Ptr);
      return por(self, _Ptr, length);
    }

    internal static Collections.TextBuffer* InitWideStringFromPointer(Collections.TextBuffer* self, char* _Ptr)
    {
      *(int*) ((IntPtr) self + 20) = 7;
      *(int*) ((IntPtr) self + 16) = 0;
      *(short*) self = (short) 0;
      char* end = _Ptr;
      while (*end != '\0')
        ++end;
      uint length = (uint) (end - _Ptr);
      por(self, _Ptr, length);
      return self;
    }

    internal static uint GetFlagsBitSize32()
    {
      return 32U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag32(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self >> 5 & 1) != 0;
    }

    internal static uint GetChangeBitSize4()
    {
      return 4U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag4(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self >> 2 & 1) != 0;
    }

    internal static uint GetChangeBitSize2()
    {
      return 2U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag2(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self >> 1 & 1) != 0;
    }

    internal static uint GetChangeBitSize1()
    {
      return 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag1(GasKit.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self & 1) != 0;
    }

    internal static ATL.CAtlException* InitAtlException(ATL.CAtlException* self, int hr)
    {
      *(int*) self = hr;
      return self;
    }

    internal static int DeleteCriticalSectionSafe(ATL.CComCriticalSection* self)
    {
      DeleteCriticalSection((_RTL_CRITICAL_SECTION*) self);
      return 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CComBSTR* CopyBstr(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
      char* source = (char*) *(int*) src;
      char* copy;
      if (source == null)
        copy = null;
      else
        copy = SysAllocStringByteLen((sbyte*) source, SysStringByteLen(source));
      *(int*) self = (int) copy;
      if (*(int*) src != 0 && copy == null)
        abmc(-2147024882);
      return self;
    }

    internal static char* GetBstrCopy(ATL.CComBSTR* self)
    {
      char* source = (char*) *(int*) self;
      if (source == null)
        return null;
      return SysAllocStringByteLen((sbyte*) source, SysStringByteLen(source));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBstrEmpty(ATL.CComBSTR* self)
    {
      return *(int*) self == 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CComVariant* CopyVariant(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
      *(short*) self = (short) 0;
      int hr = VariantCopy((tagVARIANT*) self, (tagVARIANT*) varSrc);
      if (hr < 0)
      {
        *(short*) self = (short) 10;
        *(int*) ((IntPtr) self + 8) = hr;
        abmc(hr);
      }
      return self;
    }

    internal static int CopyVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
      return VariantCopy((tagVARIANT*) self, pSrc);
    }

    internal static void AssignVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
      int hr = VariantCopy((tagVARIANT*) self, pSrc);
      if (hr < 0)
      {
        *(short*) self = (short) 10;
        *(int*) ((IntPtr) self + 8) = hr;
        abmc(hr);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
      void* handle = (void*) *(int*) h;
      *(int*) h = 0;
      *(int*) self = (int) handle;
      return self;
    }

    internal static void AttachHandle(ATL.CHandle* self, void* h)
    {
      *(int*) self = (int) h;
    }

    internal static void* DetachHandle(ATL.CHandle* self)
    {
      int handle = *(int*) self;
      *(int*) self = 0;
      return (void*) handle;
    }

    internal static ATL.CAtlReleaseManagedClassFactories* GetReleaseFactoriesSelf(ATL.CAtlReleaseManagedClassFactories* self)
    {
      return self;
    }

    internal static void RegisterExitCleanup()
    {
      _atexit_m((delegate*<void>) &aboa);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static ATL.CRegKey* MoveRegKey(ATL.CRegKey* self, ATL.CRegKey* key)
    {
      HKEY__* hKey = (HKEY__*) *(int*) key;
      *(int*) key = 0;
      *(int*) ((IntPtr) key + 4) = 0;
      *(int*) ((IntPtr) key + 8) = 0;
      *(int*) self = (int) hKey;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
      return self;
    }

    internal static HKEY__* DetachRegKey(ATL.CRegKey* self)
    {
      int hKey = *(int*) self;
      *(int*) self = 0;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
      return (HKEY__*) hKey;
    }

    internal static void AttachRegKey(ATL.CRegKey* self, HKEY__* hKey)
    {
      *(int*) self = (int) hKey;
      *(int*) ((IntPtr) self + 4) = 0;
      *(int*) ((IntPtr) self + 8) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Collections._Exception_ptr* CopyExceptionPtr(Collections._Exception_ptr* self, Collections._Exception_ptr* _Rhs)
    {
      __ExceptionPtrCopy((void*) self, (void*) _Rhs);
      return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Collections._Iterator_base12* CopyIteratorBase(Collections._Iterator_base12* self, Collections._Iterator_base12* _Right)
    {
      *(int*) self = 0;
      *(int*) ((IntPtr) self + 4) = 0;
      abog(self, _Right);
      return self;
    }

    internal static void DisposeIteratorBase(Collections._Iterator_base12* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Collections.iag* AssignIagFrom(Collections.iag* self, Collections.iag* source)
    {
      return self;
    }

    internal static void DisposeRuntimeError(Collections.runtime_error* self)
    {
      aohx((Collections.exception*) self);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Collections.locale* AssignLocale(Collections.locale* self, Collections.locale* _Right)
    {
      int impl = *(int*) _Right;
      *(int*) self = impl;
      aqqm(impl);
      return self;
    }

    internal static void DisposeSystemError(Collections.system_error* self)
    {
      aohx((Collections.exception*) self);
    }

    internal static void DisposeIosFailure(Collections.ios_base.failure* self)
    {
      aohx((Collections.exception*) self);
    }

    internal static void DisposeTicksEngine(Gk_Global.TimerTickEngine.CTicksEngine* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkMisc.MyBuffStuff.CMyBufferMemory* MoveMemoryBuffer(GasKit.GkMisc.MyBuffStuff.CMyBufferMemory* self, GasKit.GkMisc.MyBuffStuff.CMyBufferMemory* source)
    {
      GasKit.GkMisc.MyBuffStuff.CMyBufferMemory* storage = (GasKit.GkMisc.MyBuffStuff.CMyBufferMemory*) ((IntPtr) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((IntPtr) self + 4) = *(int*) ((IntPtr) source + 4);
      *(int*) ((IntPtr) self + 8) = *(int*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) self + 12) = *(int*) ((IntPtr) source + 12);
      *(int*) ((IntPtr) self + 16) = *(int*) ((IntPtr) source + 16);
      srw((Collections.RawBuffer*) storage, (Collections.RawBuffer*) ((IntPtr) source + 20));
      return self;
    }

    internal static void DisposeMemoryBuffer(GasKit.GkMisc.MyBuffStuff.CMyBufferMemory* self)
    {
      Collections.RawBuffer* storage = (Collections.RawBuffer*) ((IntPtr) self + 20);
      if (*(int*) storage != 0)
      {
        aogi((Collections._Container_base0*) storage);
        delete((void*) *(int*) storage);
      }
      *(int*) storage = 0;
      *(int*) ((IntPtr) storage + 4) = 0;
      *(int*) ((IntPtr) storage + 8) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkMisc.CMyMemBufferMin* MoveMinBuffer(GasKit.GkMisc.CMyMemBufferMin* self, GasKit.GkMisc.CMyMemBufferMin* source)
    {
      GasKit.GkMisc.CMyMemBufferMin* storage = (GasKit.GkMisc.CMyMemBufferMin*) ((IntPtr) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((IntPtr) self + 4) = *(int*) ((IntPtr) source + 4);
      *(int*) ((IntPtr) self + 8) = *(int*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) self + 12) = *(int*) ((IntPtr) source + 12);
      *(int*) ((IntPtr) self + 16) = *(int*) ((IntPtr) source + 16);
      srw((Collections.RawBuffer*) storage, (Collections.RawBuffer*) ((IntPtr) source + 20));
      return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkMisc.CMyMemBufferSmall* MoveSmallBuffer(GasKit.GkMisc.CMyMemBufferSmall* self, GasKit.GkMisc.CMyMemBufferSmall* source)
    {
      GasKit.GkMisc.CMyMemBufferSmall* storage = (GasKit.GkMisc.CMyMemBufferSmall*) ((IntPtr) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((IntPtr) self + 4) = *(int*) ((IntPtr) source + 4);
      *(int*) ((IntPtr) self + 8) = *(int*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) self + 12) = *(int*) ((IntPtr) source + 12);
      *(int*) ((IntPtr) self + 16) = *(int*) ((IntPtr) source + 16);
      srw((Collections.RawBuffer*) storage, (Collections.RawBuffer*) ((IntPtr) source + 20));
      return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkMisc.CMyMemBufferMedium* MoveMediumBuffer(GasKit.GkMisc.CMyMemBufferMedium* self, GasKit.GkMisc.CMyMemBufferMedium* source)
    {
      GasKit.GkMisc.CMyMemBufferMedium* storage = (GasKit.GkMisc.CMyMemBufferMedium*) ((IntPtr) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((IntPtr) self + 4) = *(int*) ((IntPtr) source + 4);
      *(int*) ((IntPtr) self + 8) = *(int*) ((IntPtr) source + 8);
      *(int*) ((IntPtr) self + 12) = *(int*) ((IntPtr) source + 12);
      *(int*) ((IntPtr) self + 16) = *(int*) ((IntPtr) source + 16);
      srw((Collections.RawBuffer*) storage, (Collections.RawBuffer*) ((IntPtr) source + 20));
      return self;
    }
  }
