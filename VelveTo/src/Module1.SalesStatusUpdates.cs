  /*
   * Helpers that read and write fields at fixed byte offsets inside native structures through raw
   * pointers: tree nodes and iterators, change-flag words, packet buffers, sales-status and
   * event-scan readers, short strings, ATL/COM wrappers and memory-buffer moves. Pointers are
   * stored into and read back from 32-bit int slots, so every layout here assumes 4-byte pointers.
   * The status readers check that RealVersion is 0, zero the first word of the target and pass it
   * with an input buffer to abkn or ReadEventScanNative. The packer variants keep a failure byte
   * at offset 4 that stops later reads once one fails. Several records embed their storage and
   * point their first slot at it.
   */
  using System;
  using System.Runtime.InteropServices;

  internal unsafe partial class Module1
  {
    internal static void DestroyGoodsCell(Selsavio.GkTypes.CIdGoods* _Ptr)
    {
    }

    internal static void ReleaseGoodsCell(std.NativeBagSlot* allocator, Selsavio.GkTypes.CIdGoods* _Ptr)
    {
    }

    internal static void AssignGoodsCell(std.NativeBagSlot* _Alval, Selsavio.GkTypes.CIdGoods* _Pdest)
    {
    }

    /// <summary>
    /// Returns the pointer it was given, unchanged.
    /// </summary>
    internal static Selsavio.GkTypes.CIdGoods* AddressOfGoodsCell(Selsavio.GkTypes.CIdGoods* _Val)
    {
      return _Val;
    }

    internal static Selsavio.GkTypes.CIdGoods* GetNodeValuePointer(std.beo._Node* _Pnode)
    {
      // A node's value area starts 12 bytes past the node; a node at address 1000 has its value at
      // 1012.
      return (Selsavio.GkTypes.CIdGoods*) ((nint) _Pnode + 12);
    }

    internal static void FreeTreeNode(std.NodeAllocator2* allocator, std.beo._Node* _Ptr, uint count)
    {
      // The count argument is not read; the node is released with one delete whatever count says.
      delete(_Ptr);
    }

    internal static sbyte* GetNodeNamePointer(std.beo._Node* _Pnode)
    {
      // Points at the single byte at offset 25, which lies after the value area that begins at 12.
      return (sbyte*) ((nint) _Pnode + 25);
    }

    internal static std.beo._Node** GetNodeLeftLink(std.beo._Node* _Pnode)
    {
      // Node links sit at fixed offsets: slot 0 is the link returned by NodeHeadLink, 4 is the
      // left link and 8 is the right link.
      return (std.beo._Node**) ((nint) _Pnode + 4);
    }

    internal static std.beo._Node** GetNodeRightLink(std.beo._Node* _Pnode)
    {
      return (std.beo._Node**) ((nint) _Pnode + 8);
    }

    internal static std.IteratorResult* ResetIteratorResult(std.IteratorResult* self)
    {
      // Passes the same memory to abhq as a TreeIterator and returns self so calls can be chained.
      abhq((std.TreeIterator*) self);
      return self;
    }

    internal static std.IteratorResult* ReadIteratorIndex(std.TreeIteratorBase* self, std.IteratorResult* result)
    {
      *(int*) result = *(int*) ((nint) self + 4);
      return result;
    }

    internal static std.TreeIterator* InitTreeIterator(std.TreeIterator* self, std.beo._Node* _Pnode, std.TreeList* _Plist)
    {
      *(int*) self = (int) _Pnode;
      return self;
    }

    internal static std.IteratorResult* InitIteratorResult(std.IteratorResult* self, std.beo._Node* _Pnode, std.TreeList* _Plist)
    {
      *(int*) self = (int) _Pnode;
      return self;
    }

    internal static std.beo._Node** NodeHeadLink(std.beo._Node* _Pnode)
    {
      return (std.beo._Node**) _Pnode;
    }

    internal static std.beo._Node** GetIteratorNode(std.TreeIteratorBase* self)
    {
      return (std.beo._Node**) *(int*) ((nint) self + 4);
    }

    internal static void DisposeGoodsDictsChanges(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* self)
    {
    }

    internal static Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* ClearChangeFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeChangeFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
    }

    internal static Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* ClearGoodsDictsChanges(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static uint GetFlagsBitSize16()
    {
      // Each GetFlagsBitSize value pairs with a HasFlag helper that tests the bit at position log2
      // of that value. For example, a flags word of 20 (binary 10100) makes HasFlag16 and HasFlag4
      // true and the other three false.
      return 16U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag16(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 4 & 1) != 0;
    }

    internal static uint GetFlagsBitSize8()
    {
      return 8U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag8(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 3 & 1) != 0;
    }

    internal static uint GetFlagsBitSize4()
    {
      return 4U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag4(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 2 & 1) != 0;
    }

    internal static uint GetFlagsBitSize1()
    {
      return 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag1(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self & 1) != 0;
    }

    internal static uint GetFlagsBitSize2()
    {
      return 2U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasFlag2(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData.CFlags* self)
    {
      return (*(int*) self >> 1 & 1) != 0;
    }

    internal static void DisposePacketBuffer(Selsavio.GkMisc.CMyBufferByPacketData* self)
    {
    }

    internal static RenreTixLib.Misc.bbt* InitBufferFromHandler(RenreTixLib.Misc.bbt* self, Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* Buff, RenreTixLib.Misc.bbt.CInitMode* InitMode)
    {
      *(int*) self = (int) Buff;
      *(int*) ((nint) self + 4) = 0;
      *(int*) ((nint) self + 8) = 0;
      return self;
    }

    internal static RenreTixLib.Misc.bbt.CInitMode* SetBufferInitMode(RenreTixLib.Misc.bbt.CInitMode* self, uint cbReserve, uint cbResizeReserveMinRest, uint cbResizeReserve)
    {
      *(int*) self = (int) cbReserve;
      *(int*) ((nint) self + 4) = (int) cbResizeReserveMinRest;
      *(int*) ((nint) self + 8) = (int) cbResizeReserve;
      return self;
    }

    internal static RenreTixLib.Misc.bbt.bbu* ResetBufferState(RenreTixLib.Misc.bbt.bbu* self)
    {
      *(int*) self = 0;
      *(int*) ((nint) self + 4) = 0;
      *(int*) ((nint) self + 8) = 0;
      return self;
    }

    internal static void DisposeBuffer(RenreTixLib.Misc.bbt* self)
    {
    }

    internal static Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* InitPacketDataHandler(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* self, void* Data, uint DataByteSize)
    {
      *(int*) self = (int) Data;
      *(int*) ((nint) self + 4) = (int) DataByteSize;
      return self;
    }

    internal static void DisposePacketDataHandler(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* self)
    {
    }

    internal static Selsavio.GkMisc.CMyBufferByPacketData* InitPacketBuffer(Selsavio.GkMisc.CMyBufferByPacketData* self, void* PktData, uint PktDataByteSize)
    {
      // The handler lives inside this same object at offset 12, and slot 0 points at it. A
      // bytewise copy of the object would leave slot 0 pointing at the original's handler. Offsets
      // 0–8 use the same layout that InitBufferFromHandler writes.
      Selsavio.GkMisc.CMyBufferByPacketData* handler = (Selsavio.GkMisc.CMyBufferByPacketData*) ((nint) self + 12);
      *(int*) self = (int) handler;
      *(int*) ((nint) self + 4) = 0;
      *(int*) ((nint) self + 8) = 0;
      *(int*) handler = (int) PktData;
      *(int*) ((nint) handler + 4) = (int) PktDataByteSize;
      return self;
    }

    internal static Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* ResetSalesStatusChanged(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeSalesStatusChanged(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* self)
    {
    }

    internal static Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* ResetStatusStateUpdate(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeStatusStateUpdate(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self)
    {
    }

    internal static Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* ResetStatusChanges(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      *(int*) self = 0;
      return self;
    }

    internal static void DisposeStatusChanges(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
    }

    internal static Selsavio.SalesManagerAgent.CUpdateDataEventScan* ResetEventScan(Selsavio.SalesManagerAgent.CUpdateDataEventScan* self)
    {
      *(int*) ((nint) self + 20) = 7;
      *(int*) ((nint) self + 16) = 0;
      *(short*) self = 0;
      return self;
    }

    internal static void ClearEventScan(Selsavio.SalesManagerAgent.CUpdateDataEventScan* self)
    {
      Selsavio.SalesManagerAgent.CUpdateDataEventScan* ptr = (Selsavio.SalesManagerAgent.CUpdateDataEventScan*) ((nint) self + 20);
      // A capacity of 8 or more means the characters live in a heap block whose pointer is in slot
      // 0, so that block is freed. Below 8 the characters are inline and nothing is freed. The
      // reset that follows brings capacity back to 7, so a second call frees nothing.
      if (8U <= (uint) *(int*) ptr)
        delete((void*) *(int*) self);
      *(int*) ptr = 7;
      *(int*) ((nint) self + 16) = 0;
      *(short*) self = 0;
    }

    internal static ushort GetScanEventCodeA()
    {
      // Fixed code values returned as they are. The Flag functions paired with them return 0.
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
    internal static bool ReadSalesStatusChanged(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_, int RealVersion)
    {
      // Any version other than 0 returns false before St is touched. For version 0 the record is
      // read as a CStatusStateUpdateData, whose first word is cleared before abkn fills it.
      if (RealVersion != 0)
        return false;
      *(int*) St = 0;
      return abkn((Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScan(Selsavio.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_, int RealVersion)
    {
      // The && short-circuits, so ReadEventScanNative runs only when the version is 0.
      return RealVersion == 0 && ReadEventScanNative(St, arg_InputPackBuffer_);
    }

    internal static Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* InitSalesStatusReader(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* self, Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((nint) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    internal static Selsavio.SalesManagerAgent.CUpdateDataEventScan.cpo* InitEventScanReader(Selsavio.SalesManagerAgent.CUpdateDataEventScan.cpo* self, Selsavio.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((nint) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScanFromReader(Selsavio.SalesManagerAgent.CUpdateDataEventScan.cpo* self, int RealVersion)
    {
      // Rejects nonzero versions just as ReadEventScan does, then reads with the stored target and
      // buffer.
      if (RealVersion != 0)
        return false;
      RenreTixLib.Misc.bbt* buffer = (RenreTixLib.Misc.bbt*) *(int*) ((nint) self + 4);
      return ReadEventScanNative((Selsavio.SalesManagerAgent.CUpdateDataEventScan*) *(int*) self, buffer);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SkipSalesStatusReader(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpm* self, int RealVersion)
    {
      // Returns false for every argument.
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SkipEventScanReader(Selsavio.SalesManagerAgent.CUpdateDataEventScan.cpo* self, int RealVersion)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadSalesStatusFromPacket(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged.cpl* self, Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) St = 0;
      return abkn((Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadEventScanFromPacket(Selsavio.SalesManagerAgent.CUpdateDataEventScan.cpn* self, Selsavio.SalesManagerAgent.CUpdateDataEventScan* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      // Unlike ReadEventScan, there is no version check here.
      return ReadEventScanNative(St, arg_InputPackBuffer_);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadSalesStatusBody(Selsavio.SalesManagerAgent.CUpdateDataSalesStatusChanged* self, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = 0;
      return abkn((Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) self, arg_InputPackBuffer_);
    }

    internal static Selsavio.DataPackerStuff.bcn* ReadStatusStateIfNeeded(Selsavio.DataPackerStuff.bcn* self, Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* v)
    {
      // The byte at offset 4 of the packer is a sticky failure flag, and slot 0 holds the input
      // buffer. Once a read fails the flag is set to 1, and later calls return at once, leaving v
      // unchanged.
      if (*(byte*) ((nint) self + 4) == 0)
      {
        *(int*) v = 0;
        if (!abkn(v, (RenreTixLib.Misc.bbt*) *(int*) self))
          *(sbyte*) ((nint) self + 4) = 1;
      }
      return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReadStatusStateFromPacker(Selsavio.DataPackerStuff.bcn* self, Selsavio.cvs* v)
    {
      *(int*) v = 0;
      return abkn((Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData*) v, (RenreTixLib.Misc.bbt*) *(int*) self);
    }

    internal static Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* CopyStatusStateUpdate(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* self, Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* source)
    {
      *(int*) self = *(int*) source;
      return self;
    }

    internal static Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* CopyStatusChanges(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self, Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* source)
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
    internal static bool SkipStatusStateReader(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* self, int RealVersion)
    {
      // Returns false for every argument.
      return false;
    }

    internal static Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* InitStatusStateReader(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.cku* self, Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* St, RenreTixLib.Misc.bbt* arg_InputPackBuffer_)
    {
      *(int*) self = (int) St;
      *(int*) ((nint) self + 4) = (int) arg_InputPackBuffer_;
      return self;
    }

    internal static std.big* InitStringAllocator(std.big* self, std.NativeBagIndex* _Al)
    {
      // The allocator argument is not read; self is returned as is.
      return self;
    }

    internal static std.NativeBagIndex* GetStringAllocatorBase(std.NativeBagIndex* self)
    {
      return self;
    }

    internal static std.bih* InitSmallString(std.bih* self)
    {
      *(int*) ((nint) self + 20) = 15;
      *(int*) ((nint) self + 16) = 0;
      *(sbyte*) self = 0;
      return self;
    }

    internal static void DisposeStringAllocator(std.big* self)
    {
    }

    internal static void DisposeSmallString(std.bih* self)
    {
      // The heap threshold is 16 here but 8 for the wide layout because both share a 16-byte
      // inline area. That area holds 15 bytes or 7 two-byte characters, each plus a terminator.
      // Only heap data is deleted before the reset.
      if (16U <= (uint) *(int*) ((nint) self + 20))
        delete((void*) *(int*) self);
      *(int*) ((nint) self + 20) = 15;
      *(int*) ((nint) self + 16) = 0;
      *(sbyte*) self = 0;
    }

    internal static sbyte* CopyCharacters(sbyte* _First1, sbyte* _First2, uint _Count)
    {
      // memmove handles overlapping ranges. The destination pointer is returned.
      return (sbyte*) memmove(_First1, _First2, _Count);
    }

    internal static uint GetStringMaxSize(std.NativeBagIndex* self)
    {
      // Fixed size limits, returned without looking at the object.
      return uint.MaxValue;
    }

    internal static uint GetSmallStringMaxSize(std.bih* self)
    {
      return 4294967294U;
    }

    internal static void FreeStringBuffer(std.NativeBagIndex* self, sbyte* _Ptr, uint count)
    {
      // The count is not read; the block is released with one delete.
      delete(_Ptr);
    }

    internal static void AssignCharacter(sbyte* _Left, sbyte* _Right)
    {
      *_Left = *_Right;
    }

    internal static void ResizeStringWithFill(std.bih* self, uint _Newsize, sbyte _Ch)
    {
      // The current length is read from offset 16. A new size at or below it erases from _Newsize
      // to the end, with uint.MaxValue as the count. A larger size appends the difference: length
      // 5 resized to 8 appends 3 copies of _Ch, and resized to 2 erases from index 2.
      uint num = (uint) *(int*) ((nint) self + 16);
      if (_Newsize <= num)
        EraseSmallStringFrom(self, _Newsize, uint.MaxValue);
      else
        AppendSmallStringChars(self, _Newsize - num, _Ch);
    }

    internal static void ResizeString(std.bih* self, uint _Newsize)
    {
      // Same as ResizeStringWithFill, but with zero as the fill character.
      uint num = (uint) *(int*) ((nint) self + 16);
      if (_Newsize <= num)
        EraseSmallStringFrom(self, _Newsize, uint.MaxValue);
      else
        AppendSmallStringChars(self, _Newsize - num, 0);
    }

    internal static sbyte* GetStringPointer(std.nv* self)
    {
      // The iterator is just the raw character pointer in slot 0.
      return (sbyte*) *(int*) self;
    }

    internal static sbyte* GetStringIteratorPointer(std.bij* self)
    {
      return (sbyte*) *(int*) self;
    }

    internal static std.nv* InitStringFromPointer(std.nv* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
      *(int*) self = (int) _Parg;
      return self;
    }

    internal static std.bij* InitStringIteratorFromPointer(std.bij* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
      *(int*) self = (int) _Parg;
      return self;
    }

    internal static std.bij* GetStringDataIterator(std.bih* self, std.bij* result)
    {
      sbyte* sbytePtr;
      // A capacity of 16 or more means the characters are on the heap at the pointer in slot 0.
      // Otherwise they sit inline at self itself.
      if (16U <= (uint) *(int*) ((nint) self + 20))
        sbytePtr = (sbyte*) *(int*) self;
      else
        sbytePtr = (sbyte*) self;
      *(int*) result = (int) sbytePtr;
      return result;
    }

    internal static Selsavio.DataPackerStuff.bcn* ReadStringIfNeeded(Selsavio.DataPackerStuff.bcn* self, Selsavio.CStr* v)
    {
      // The same sticky failure-byte pattern as ReadStatusStateIfNeeded, with abbe doing the read.
      if (*(byte*) ((nint) self + 4) == 0 && !abbe(self, v))
        *(sbyte*) ((nint) self + 4) = 1;
      return self;
    }

    internal static uint GetWideStringLength(char* _First)
    {
      // Counts the two-byte units before the first zero, so an empty string gives 0. There is no
      // bound, so the input must be zero-terminated.
      char* end = _First;
      while (*end != '\0')
        ++end;
      return (uint) (end - _First);
    }

    internal static std.TextBuffer* AssignWideString(std.TextBuffer* self, char* _Ptr)
    {
      char* end = _Ptr;
      while (*end != '\0')
        ++end;
      // The length is found the same way as in GetWideStringLength, then handed to por with the
      // pointer.
      uint length = (uint) (end - _Ptr);
      return por(self, _Ptr, length);
    }

    internal static std.TextBuffer* InitWideStringFromPointer(std.TextBuffer* self, char* _Ptr)
    {
      *(int*) ((nint) self + 20) = 7;
      *(int*) ((nint) self + 16) = 0;
      *(short*) self = 0;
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
    internal static bool HasChangeFlag32(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      // These helpers follow the same bit rule as the goods flags. For example, 32 is tested at
      // bit 5, and 4, 2 and 1 at bits 2, 1 and 0.
      return (*(int*) self >> 5 & 1) != 0;
    }

    internal static uint GetChangeBitSize4()
    {
      return 4U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag4(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self >> 2 & 1) != 0;
    }

    internal static uint GetChangeBitSize2()
    {
      return 2U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag2(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
    {
      return (*(int*) self >> 1 & 1) != 0;
    }

    internal static uint GetChangeBitSize1()
    {
      return 1U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasChangeFlag1(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData.CChanges* self)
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
      // Returns 0 no matter what happened.
      DeleteCriticalSection((_RTL_CRITICAL_SECTION*) self);
      return 0;
    }


    internal static char* GetBstrCopy(ATL.CComBSTR* self)
    {
      // A null BSTR gives null. Otherwise SysAllocStringByteLen copies exactly SysStringByteLen
      // bytes, so embedded zeros and odd byte lengths carry over. The caller owns the new string.
      char* source = (char*) *(int*) self;
      if (source == null)
        return null;
      return SysAllocStringByteLen((sbyte*) source, SysStringByteLen(source));
    }



    internal static int CopyVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
      // The VariantCopy HRESULT goes straight back to the caller.
      return VariantCopy((tagVARIANT*) self, pSrc);
    }

    internal static void AssignVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
      int hr = VariantCopy((tagVARIANT*) self, pSrc);
      // On a negative HRESULT the variant becomes VT_ERROR (type 10), with the code stored at
      // offset 8 as its scode. Then abmc is called with the same code.
      if (hr < 0)
      {
        *(short*) self = 10;
        *(int*) ((nint) self + 8) = hr;
        abmc(hr);
      }
    }




    internal static ATL.CAtlReleaseManagedClassFactories* GetReleaseFactoriesSelf(ATL.CAtlReleaseManagedClassFactories* self)
    {
      return self;
    }

    internal static void RegisterExitCleanup()
    {
      // Registers aboa with _atexit_m to run at process exit.
      _atexit_m((delegate*<void>) &aboa);
    }






    internal static void DisposeIteratorBase(std._Iterator_base12* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static std.iag* AssignIagFrom(std.iag* self, std.iag* source)
    {
      return self;
    }

    internal static void DisposeRuntimeError(std.runtime_error* self)
    {
      // Each exception disposer hands the object to aohx as its std.exception base.
      aohx((std.exception*) self);
    }


    internal static void DisposeSystemError(std.system_error* self)
    {
      aohx((std.exception*) self);
    }

    internal static void DisposeIosFailure(std.ios_base.failure* self)
    {
      aohx((std.exception*) self);
    }

    internal static void DisposeTicksEngine(Gk_Global.TimerTickEngine.CTicksEngine* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* MoveMemoryBuffer(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* self, Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* source)
    {
      // The destination's slot 0 must point at its own storage at offset 20, not at the source's.
      // For that reason slot 0 is not copied, while offsets 4–16 are. srw then receives both
      // storage areas.
      Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* storage = (Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory*) ((nint) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((nint) self + 4) = *(int*) ((nint) source + 4);
      *(int*) ((nint) self + 8) = *(int*) ((nint) source + 8);
      *(int*) ((nint) self + 12) = *(int*) ((nint) source + 12);
      *(int*) ((nint) self + 16) = *(int*) ((nint) source + 16);
      srw((std.RawBuffer*) storage, (std.RawBuffer*) ((nint) source + 20));
      return self;
    }

    internal static void DisposeMemoryBuffer(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* self)
    {
      std.RawBuffer* storage = (std.RawBuffer*) ((nint) self + 20);
      // A zero pointer means there is no block, so nothing is freed. Iterators are orphaned before
      // the delete. The three storage words are then zeroed, so a second call frees nothing.
      if (*(int*) storage != 0)
      {
        OrphanAllIterators((std._Container_base0*) storage);
        delete((void*) *(int*) storage);
      }
      *(int*) storage = 0;
      *(int*) ((nint) storage + 4) = 0;
      *(int*) ((nint) storage + 8) = 0;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkMisc.CMyMemBufferMin* MoveMinBuffer(Selsavio.GkMisc.CMyMemBufferMin* self, Selsavio.GkMisc.CMyMemBufferMin* source)
    {
      // Same layout and steps as MoveMemoryBuffer: self-pointing slot 0, words 4–16 copied,
      // storages at offset 20 passed to srw.
      Selsavio.GkMisc.CMyMemBufferMin* storage = (Selsavio.GkMisc.CMyMemBufferMin*) ((nint) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((nint) self + 4) = *(int*) ((nint) source + 4);
      *(int*) ((nint) self + 8) = *(int*) ((nint) source + 8);
      *(int*) ((nint) self + 12) = *(int*) ((nint) source + 12);
      *(int*) ((nint) self + 16) = *(int*) ((nint) source + 16);
      srw((std.RawBuffer*) storage, (std.RawBuffer*) ((nint) source + 20));
      return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkMisc.CMyMemBufferSmall* MoveSmallBuffer(Selsavio.GkMisc.CMyMemBufferSmall* self, Selsavio.GkMisc.CMyMemBufferSmall* source)
    {
      // Same steps as MoveMemoryBuffer, for the small buffer type.
      Selsavio.GkMisc.CMyMemBufferSmall* storage = (Selsavio.GkMisc.CMyMemBufferSmall*) ((nint) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((nint) self + 4) = *(int*) ((nint) source + 4);
      *(int*) ((nint) self + 8) = *(int*) ((nint) source + 8);
      *(int*) ((nint) self + 12) = *(int*) ((nint) source + 12);
      *(int*) ((nint) self + 16) = *(int*) ((nint) source + 16);
      srw((std.RawBuffer*) storage, (std.RawBuffer*) ((nint) source + 20));
      return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkMisc.CMyMemBufferMedium* MoveMediumBuffer(Selsavio.GkMisc.CMyMemBufferMedium* self, Selsavio.GkMisc.CMyMemBufferMedium* source)
    {
      // Same steps as MoveMemoryBuffer, for the medium buffer type.
      Selsavio.GkMisc.CMyMemBufferMedium* storage = (Selsavio.GkMisc.CMyMemBufferMedium*) ((nint) self + 20);
      *(int*) self = (int) storage;
      *(int*) ((nint) self + 4) = *(int*) ((nint) source + 4);
      *(int*) ((nint) self + 8) = *(int*) ((nint) source + 8);
      *(int*) ((nint) self + 12) = *(int*) ((nint) source + 12);
      *(int*) ((nint) self + 16) = *(int*) ((nint) source + 16);
      srw((std.RawBuffer*) storage, (std.RawBuffer*) ((nint) source + 20));
      return self;
    }
  }
