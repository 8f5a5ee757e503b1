// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkMisc.MyNullableValueDefs
{
  //  NativeCppClass
  unsafe internal partial struct NullableInt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NullableUint
  {
  }

  //  NativeCppClass
  unsafe internal partial struct axi
  {
  }
}

namespace Selsavio.GkMisc
{
  //  NativeCppClass
  unsafe internal partial struct MiscPartHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bfv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkMiscBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketVectorHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteVectorWrapper
  {
  }

  //  NativeCppClass: an OLE Automation date (double at offset 0); whether it is set is asked of the native module
  unsafe internal partial struct CDateTime
  {
    public bool IsNone
    {
      get
      {
        fixed (CDateTime* self = &this)
        {
          return Module1.DateTimeIsNone(self);
        }
      }
    }

    public bool IsNull()
    {
      return IsNone;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDateTimeEx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyBufferByPacketData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectorInfoList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ControlBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountedBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ExtraDataCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FcbVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelKindVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkMiscFlagSet
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkMiscGozStruct
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HolderControl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorCore
  {
    public DataField Data;
    public struct DataField { public int first; public int last; }
  }

  //  NativeCppClass
  unsafe internal partial struct JobItemList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelVectorHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAca
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAcb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAcc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAcd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAce
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAcf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAcg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MyBuffStuff
  {
    //  NativeCppClass
    unsafe internal partial struct CMyBufferMemory
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPacketDataHandler
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct NullableBool
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OwnedBufferA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OwnedBufferX
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OwnedBufferY
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OwnedBufferZ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TankFuelHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TerminalNodeList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TrivialVectorWrapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct anx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct doe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dok
  {
  }

  //  NativeCppClass
  unsafe internal partial struct drb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fyk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gni
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hkk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nyo
  {
  }
}
