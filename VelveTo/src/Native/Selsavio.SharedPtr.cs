// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.SharedPtr
{
  //  NativeCppClass
  unsafe internal partial struct GoodsListSharedSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ListSharedPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProfileHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProfileHandleAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PtrHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PtrHolderC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchaseHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RefHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedAny
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedBasketListHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedCounted
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedCounterT
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedCounterU
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedDocumentRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHandle2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBqj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedHolderBsg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPaymentsSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPointerHolderAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrCopyHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrCopyHolderAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrCxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrFxk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrFxs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrFzl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrGaa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrGje
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandle2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandle3
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHandleD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrMkt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrNyy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrNyz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedPtrSlot2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SharedTerminalPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ShiftStructPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct _SharedPtr_Impl
  {
    //  NativeCppClass
    unsafe internal partial struct SharedPtrImplGit
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrControl3
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedControlBlock4
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedControlBlock2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ArchiveHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BonusSpecBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ControlBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ControlBlock2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CountedHandle
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CounterBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct FlagsBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct GoodsListHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct GoodsListSlot
    {
    }

    //  NativeCppClass
    unsafe internal partial struct HeaderControl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct HeaderRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ImplPtrHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct InterlockedCounter
    {
    }

    //  NativeCppClass
    unsafe internal partial struct LastSendRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct NodesHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct OwnedRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ProfileBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ProfileHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ProfileHolderAlt
    {
    }

    //  NativeCppClass
    unsafe internal partial struct PtrHolderD
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBasketList
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBasketListPtr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockAqc
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockFxs
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockGaa
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockMcv
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockMcw
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockMox
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockNyy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedBlockNyz
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedChequeImpl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedControl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedControlBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedControlBlock3
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedCounterV
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedCounterW
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHandle
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHandleRaw
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHolderBpy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHolderBrv
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHolderFxk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHolderFzl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedHolderMkt
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedImpl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPaymentsField
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPaymentsImpl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPointerBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPointerImplRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPointerImplRefAlt
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrControl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrControl2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrControlBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrControlRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrField
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrHandleE
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrHolderRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImpl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImpl2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImpl3
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImplCto
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImplCtq
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrImplGis
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrIntHandle
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrOwner
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct SharedPtrSlot
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ShiftStructHandle
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ShiftStructHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct UnitsHolder
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aea
    {
    }

    //  NativeCppClass
    unsafe internal partial struct agp
    {
    }

    //  NativeCppClass
    unsafe internal partial struct edr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct eil
    {
    }

    //  NativeCppClass
    unsafe internal partial struct eis
    {
    }

    //  NativeCppClass
    unsafe internal partial struct fqa
    {
    }

    //  NativeCppClass
    unsafe internal partial struct fqb
    {
    }

    //  NativeCppClass
    unsafe internal partial struct frr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct frs
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gau
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gax
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gaz
    {
    }

    //  NativeCppClass
    unsafe internal partial struct gdd
    {
    }

    //  NativeCppClass
    unsafe internal partial struct hjb
    {
    }

    //  NativeCppClass
    unsafe internal partial struct hjc
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eim
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fqm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fsd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gat
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gay
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gxv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hjv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mfk
  {
  }
}
