// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace std
{
  //  NativeCppClass
  unsafe internal partial struct ElementBufferBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerRangeBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPricesList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRoleAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRoleCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRoleIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRoleVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRoleVectorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Allocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AllocatorHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AllocatorMr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AllocatorQf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AllocatorTag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AnyAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ArchiveIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ArchiveSlotKey
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ArchiveVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardPayload
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardReportVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardTerminalAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardTerminalCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketItemAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketItemCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketItemIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketItemVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BlockBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BnnList
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BnuContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferHandle2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteBufferKv
  {
    public int _Mylast;
    public int _Myfirst;
  }

  //  NativeCppClass
  unsafe internal partial struct ByteIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator132
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator36
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator36B
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator40
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteStepIterator56
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ByteVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CStrArray
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CapacityHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CapacityVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CardVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CgpVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChannelVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChannelVectorProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CharAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChequeAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChequeCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChequePaymentCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChequePurchaseCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ClusterKeyA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ClusterKeyB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ClusterKeyC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ClusterKeyD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ClusterKeyE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComparerBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComputerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComputerIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComputerVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigHotKeyIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigHotKeyPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigHotKeyVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigIteratorSource
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectionVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectorInfoItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectorInfoPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectorInfoVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConstPointerRange
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConstVectorIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConsumerSocketIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ContainerHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ContainerIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ControllerKindBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CopySpecCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CopyableDataBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountryDataAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountryDataVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountryListHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountryListNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppSwapHelper15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppSwapHelper19
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppSwapHelper22
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppSwapHelper28
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy01
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy02
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy03
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy04
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy05
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy06
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy07
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy08
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy09
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy10
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy11
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy14
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy16
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy17
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy18
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CppValueCopy19
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CurrentShiftRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CurrentShiftValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentDataItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentDataList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentDataVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentIter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceIdAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceIdIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceIdVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountVector2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EffectVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemGqz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemGul
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemGuu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemHkg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemHkm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemJrb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemJrs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemJru
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemJty
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemLym
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemLyn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElemNtt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocatorFive
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocatorFour
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocatorOne
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocatorThree
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementAllocatorTwo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementBuffer2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementBufferView
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementLimitC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementLimitD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementPointer2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementPointer3
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElementVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EmptyAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EmptyBlockBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EmptyBlockHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EmptyVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EntryVector2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EqualityComparer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EquipmentItemVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EtbIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EteElementRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EteVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EtfVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ExceptionBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FbdVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FbeAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FbfIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FbgAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FbiAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FcfVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegProtocolVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelIncomeHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelIncomeVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelKindAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelKindContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLevelMeterCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLevelMeterIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLimitTree
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLmSensorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelNozzleCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelNozzleIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkArchiveAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDocumentAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDocumentCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDocumentIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsCountryAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsCountryVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsItemRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsItemRecordBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsItemRecordVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsNodeAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsNodeContainerProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsNodeIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsUnitAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsUnitContainerProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsUnitIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GradTableEntryRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GradientTableBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GroupAllocatorProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HotKeyHolderB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HotKeyHolderC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HotKeyHolderD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdShiftConstIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdShiftIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdShiftVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdShiftVectorStorage
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdShiftVectorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ItemIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ItemList
  {
    public DataField Data;
    public struct DataField { public int first; public int last; }
  }

  //  NativeCppClass
  unsafe internal partial struct ItemListShort
  {
    public DataField Data;
    public struct DataField { public int first; public int last; }
  }

  //  NativeCppClass
  unsafe internal partial struct ItemPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ItemPositionIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ItemSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAas
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAaw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAay
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAbe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAbf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAbg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAbh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterAbi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterOa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterPz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterQa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterQc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterRp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterRs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IterRt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorCoreA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorCoreC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorJg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorJp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorKf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorKh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorKo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorOffset
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorResult
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorSource
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorWf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IteratorWrapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct KeyPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct KeyStrokeVectorStorage
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LargeRecordEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LargeRecordIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LargeRecordVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelItemAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelItemCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelItemIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelItemVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelMeterLinkBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LmChannelCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LmChannelIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LmChannelVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LocalCardCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LocalCardIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LocalCardKeyA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MapNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MapTag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MarkedGoodsAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MarkedGoodsVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MgCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MiscAch
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MmValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MnValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModuleAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModuleCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModuleIdHolderB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MultiSwapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeAssignHelperF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeAssignHelperQ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagDelta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagFrame
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagHeap
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagIndex
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagJoin
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagMap
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagMerge
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagNodeIter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagOffset
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagOrder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagQuery
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagRange
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBagSort
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeBufferVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeComparable
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppCopyHelper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct32
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct33
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct34
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct35
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct36
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct37
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct38
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct39
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct40
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct41
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct42
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct43
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct44
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct45
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeCppStruct46
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeEquatable
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeHandleD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeHandleR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeHandleU
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOperatorHelper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper1
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper13
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper4
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper5
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper6
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper7
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper8
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeOrderHelper9
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairFive
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairFour
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairOne
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairSeven
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairSix
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairThree
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePairTwo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord01
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord02
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord03
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord04
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord05
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord06
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord07
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord08
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord09
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord10
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord14
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord15Vector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord16
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord20
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord21
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord23
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord24
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord25
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord30
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord31
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord32
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord33
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord34
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord35
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord36
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord37
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord38
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord43
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord44
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord45
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord46
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord47
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord48
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord49
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord50
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord51
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord52
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord53
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord54
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord55
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord56
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord57
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord58
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord59
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord60
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord61
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord62
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord63
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord64
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord65
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord66
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord67
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord68
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord69
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord70
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeRecord71
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeReferenceHelper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot10
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot11
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot3
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot4
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot5
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot6
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot7
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot8
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSlot9
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeStringBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeStringBufferB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeStringBufferC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeStringBufferD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeStringHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper06
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper07
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper08
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper26
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper27
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper28
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper29
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelper30
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperAlpha
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperBeta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperDelta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperEpsilon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperEta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperGamma
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperIota
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperKappa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperTau
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperTheta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapHelperZeta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapKeyA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapKeyB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeSwapKeyC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits06
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits06Vector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits07
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits07Vector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits08
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits08Vector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits09
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits10
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits86
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits86Vector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits88
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraits89
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraitsAlpha
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraitsBeta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTraitsEpsilon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue01
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue13
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue16
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue19
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue20
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValue21
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueClass
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeValueE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeVectorB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeVectorD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeVectorPtrs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NetAddressQd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NetIpAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Node
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeAllocator2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeAllocator5
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeAllocator7
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeBlockAllocatorAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeBufferEmpty
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeCursor2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeDataBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeEntryPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeIterator2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeKey
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeKeyAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeKeyAltHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeKeyHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeLink
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeList
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListConstIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListIteratorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeListValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeMapBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodePair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeTree
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeVector2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NotificationsIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NotificationsList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NozzleVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NozzleVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NullableAltCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumPayTypeVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OfdFfdVersionVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OldSocketAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OldSocketVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OperatorStorage
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OperatorVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OrderSumVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OtherDepHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeAllocatorProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeIteratorHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeTokenCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeTokenIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeTokenVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayTypeHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayTypeIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayTypeIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentSourceCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentSourceIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentSourceVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentSumPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PaymentVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PinPadAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PinPadAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PinPadCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PinPadIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PinPadVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerSwapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerVector2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerVectorProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PointerWrapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PriceAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProcessingKindsVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProtocolVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PumpChannelCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PumpChannelIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PumpChannelVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PumpConfigCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchaseAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchaseAllocatorProxy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchaseCount
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PurchaseCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RangeElementAdy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RangeIteratorYy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RangeIteratorZa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawBufferHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawBufferNvi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawNodeHvz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawWordSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReceiptLineVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordBase36Alloc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormIter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportFormVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportTemplateIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportTemplateIteratorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportTemplateIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReportVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReservableVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ResettableBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ResultAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ResultVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReturnSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SalesChequeEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SalesManagerAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SalesManagerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ScannerAllocatorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ScannerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ScannerIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ScannerVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SessionRecordVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SessionRecordVectorTraits
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ShiftOperatorVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ShiftVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SimulationKindVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot11Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot12Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot13Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot14Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot15Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot16Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot17Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot18Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot19Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot20Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot21Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot22Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot23Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot24Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot25Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot26Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot27Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot28Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot29Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot30Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot31Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot32Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot33Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot34Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Slot35Iterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SlotBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SlotEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SlotEntryVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SocketIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SocketVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SoundIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SpecCopyHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StateObject
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdAcb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBgk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBgo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBjb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBmy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBmz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBnf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBng
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBnp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdBufferBny
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdContainerA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdContainerB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdDluBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdGoodsContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdIteratorBnv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdIteratorOe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdListBnl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdOfPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdOtherDepContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdTreeBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdTreeBnw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdTreeIteratorBno
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StdValueBnq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StringAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StringBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StringBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StringVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct StringVectorShell
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TankReadingSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TaxSectionIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TextBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TrackBarcodeVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TradeDisplayAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TradeDisplayCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TradeDisplayIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TradeDisplayVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TradeDisplayVectorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeBase
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TreeBase2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeHead
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeIteratorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeIteratorState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeNodeAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeNodeContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeNodeCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeNodeRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeNodeTypes
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TreeTraits
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct TreeValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TreeValueAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TrivialBlockBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TrivialPointer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TrivialVectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TsTerminalAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TsTerminalIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct TsTerminalVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UIntArray
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UaBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UintVectorShell
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitBufferEmpty
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitControllerAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitControllerCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitControllerIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitControllerVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitDataBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitDataContainer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitDataElement
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActionsBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActionsVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActualAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActualBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActualCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActualNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserActualVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserIteratorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserTokenAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UserTokenCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValueHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValueIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValueSwapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValueVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorAllocatorState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorBase2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorConstIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorage
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorage2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorage3
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorage4
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorageL
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorageM
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorStorageN
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorSwapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VectorView
  {
  }

  //  NativeCppClass
  unsafe internal partial struct VoidHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WCharAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WString
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WStringVal
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceAllocator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceConstIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceIterator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceVector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceVectorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct afx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct agd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct agr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct agt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct agv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aht
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aix
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aiz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aju
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ake
  {
  }

  //  NativeCppClass
  unsafe internal partial struct akf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aku
  {
  }

  //  NativeCppClass
  unsafe internal partial struct anv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct anw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct any
  {
  }

  //  NativeCppClass
  unsafe internal partial struct auz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct avb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct avj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ay
  {
  }

  //  NativeCppClass
  unsafe internal partial struct az
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bcf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bcn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bco
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bcp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct be
  {
  }

  //  NativeCppClass
  unsafe internal partial struct beo
  {
    //  NativeCppClass
    unsafe internal partial struct _Node
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bhu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bhz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct big
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bih
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bij
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bld
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ble
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bln
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct blr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bnv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bof
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bradeto
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cgb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ckk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cwz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct de
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dnm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dnn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dno
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dnw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dnx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dny
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dnz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct doc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dod
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dof
  {
  }

  //  NativeCppClass
  unsafe internal partial struct doi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct doj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dom
  {
  }

  //  NativeCppClass
  unsafe internal partial struct don
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dra
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dsx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct efd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct efe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eff
  {
  }

  //  NativeCppClass
  unsafe internal partial struct efw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct efz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct egy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct esb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ese
  {
  }

  //  NativeCppClass
  unsafe internal partial struct etj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ets
  {
  }

  //  NativeCppClass
  unsafe internal partial struct evr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ext
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eya
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eyf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct eyk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fct
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fcv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fmx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fnm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct forward_iterator_tag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fse
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fsg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fyj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct fyo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gbq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gbx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gce
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gfy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ggq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gha
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gho
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ghy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gia
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gic
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gie
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gii
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gik
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gim
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gio
  {
  }

  //  NativeCppClass
  unsafe internal partial struct giq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gis
  {
  }

  //  NativeCppClass
  unsafe internal partial struct giu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct giw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct giy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gja
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gje
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gji
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gju
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gjy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gka
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gms
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gmz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gne
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gng
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gno
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gns
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gnx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gob
  {
  }

  //  NativeCppClass
  unsafe internal partial struct goc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct god
  {
  }

  //  NativeCppClass
  unsafe internal partial struct goe
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gqj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gql
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gqs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gqt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gqu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gqv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gre
  {
  }

  //  NativeCppClass
  unsafe internal partial struct grg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct grh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct grw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gse
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gso
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gss
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gst
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsv
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct gsw
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct gsx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gsz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gte
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gth
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gti
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gtw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gty
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gua
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gug
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gui
  {
  }

  //  NativeCppClass
  unsafe internal partial struct guk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gum
  {
  }

  //  NativeCppClass
  unsafe internal partial struct guo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gut
  {
  }

  //  NativeCppClass
  unsafe internal partial struct guw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct guy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct guz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gva
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gvz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gwz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gxa
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gxb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hjw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hjx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hkf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hkl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ht
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hvy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct hz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ia
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ib
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ic
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ie
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ih
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iht
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ii
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct je
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ju
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ke
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ki
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct km
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ko
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ks
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ku
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ky
  {
  }

  //  NativeCppClass
  unsafe internal partial struct kz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct la
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ld
  {
  }

  //  NativeCppClass
  unsafe internal partial struct le
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct li
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ll
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ln
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ls
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct lx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mcz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mdd
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mde
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mff
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mku
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mvi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mvj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mvp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mvy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mwu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nys
  {
  }

  //  NativeCppClass
  unsafe internal partial struct nzo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qs
  {
  }

  //  NativeCppClass
  unsafe internal partial struct qu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct random_access_iterator_tag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct rg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct rl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct rn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct rx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct sc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct sy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct tg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct to
  {
  }

  //  NativeCppClass
  unsafe internal partial struct tu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct uw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct xg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct xl
  {
  }
  // Storage of a native vector as the notification data hold it: first element, last, end of the storage.
  unsafe internal partial struct VectorStorageImpl
  {
    public byte* m_First;
    public byte* m_Last;
    public byte* m_End;
  }

  unsafe internal partial struct VectorStorage
  {
    public VectorStorageImpl m_Impl;
  }

  // A native vector read through its three pointers.
  unsafe internal partial struct VectorRange
  {
    public void* start;
    public void* end;
    public void* end_of_storage;
  }
}
