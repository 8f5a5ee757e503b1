// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.GkTypes
{
  //  NativeCppClass
  unsafe internal partial struct AccessManagerBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerIdSnapshot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerIdStorage
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessManagerSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccessRole2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccountAddress
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AccountInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentIdSnapshot
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct ActivePaymentIdStorage
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct AgentResource
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct AggregateBlock
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct AkbRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AliRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct AmaValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmbValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmdValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmountBlock
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct AmountGroup
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmountInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmountQualifier
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmzRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct Anchor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AneRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ArrayEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AtcValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AteValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AzaRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardTerminalBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardTerminalCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BankCardTerminalValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeCollectorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BarcodeIdHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasicDefinitions
  {
    //  NativeCppClass
    unsafe internal partial struct AkhMeasureStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AmeFlagsStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AmountMeasure
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AzjValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AzkValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AzmValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicAmountPair
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicDefinitionFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicDefinitionsDbnRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicDefinitionsDboRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicFlags
    {
      public int mType;
    }

    //  NativeCppClass
    unsafe internal partial struct BasicKey
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicPrecision
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicQuantity
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicRange
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicValueAlz
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BasicWindow
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BitWordBase
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CGkTypesMesureKindsDefForId
    {
      //  NativeCppEnum
      internal enum TMeasureKind : int
      {
        id,
        GkTerminal,
        AccessRole,
        dsnNum,
        PayMode,
        kiExtUnspecServiceData,
        kiUndefined,
        IdFuelNozzle,
        MesKindFuelVolume,
        MesKindOtsValue,
        mqLiters,
        MES_KIND_MISC_ID,
        MES_KIND_FUEL,
        MES_KIND_FUEL_TANK,
        Invalid,
        Archive,
        mkOther,
        eLitre = 1101,
        MEASURE_ERROR = 1001,
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGkTypesMesureKindsDefForNum
    {
      //  NativeCppEnum
      internal enum TMeasureKind : int
      {
        TaxSection,
        FiscalReg,
        MesKindFuelVolume,
        mqLiters,
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGkTypesMesureKindsDefForQuantity
    {
      //  NativeCppEnum
      internal enum TMeasureKind : int
      {
        MeasureKindUndefined,
        MeasureKindWeight,
        MeasureKindCurrency,
        MeasureKindPiece,
        MeasureKindPercent,
        MeasureKindPrice,
        unLiter,
        EtalonKindDate,
        EtalonKindMoney,
        Last,
        kbdCalcArea,
        kbdObliqInteriorThreadedAngularInclurement,
        kbdDiscount,
        kbdUndefined,
        Litre,
        MeasureKindTonnage,
        MeasureKindAmount,
        MeasureKindFuel,
        MeasureKindDistance,
        MeasureKindAngle,
        MeasureKindAmountUnit,
        AmountUnitPack6,
        AmountUnitPack,
        MeasureKindChash,
        MeasureKindNone,
        eUndefined = 0,
        eArea = 103,
        Undefined = 0,
        None = 0,
        mkNo = 0,
      }
    }

    //  NativeCppClass
    unsafe internal partial struct DataStructRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DefSlotC
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleIdRecordJ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleIdRecordK
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleIdRecordY
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleIdRecordZ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleRecordA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DoubleValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct FlagSlot
    {
    }

    //  NativeCppClass
    unsafe internal partial struct FlagValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct IdPair
    {
    }

    //  NativeCppClass
    unsafe internal partial struct IntRecordG
    {
    }

    //  NativeCppClass
    unsafe internal partial struct KindPair
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureCode
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureHeader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureKindView
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureRef
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureSlot
    {
    }

    //  NativeCppClass
    unsafe internal partial struct MeasureWord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct RawValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct RawWord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct StoredValue
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ValueRange
    {
    }

    //  NativeCppClass
    unsafe internal partial struct akn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ako
    {
    }

    //  NativeCppClass
    unsafe internal partial struct mu
    {
    }

    //  NativeCppClass
    unsafe internal partial struct mv
    {
    }

    //  NativeCppClass
    unsafe internal partial struct nc
    {
    }

    //  NativeCppClass
    unsafe internal partial struct nd
    {
    }

    //  NativeCppClass
    unsafe internal partial struct nk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct nl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct pz
    {
    }

    //  NativeCppClass
    unsafe internal partial struct qa
    {
    }

    //  NativeCppClass
    unsafe internal partial struct vl
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wd
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wo
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wp
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wq
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ws
    {
    }

    //  NativeCppClass
    unsafe internal partial struct wt
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BasketIdHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketIdRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BasketIdSnapshot
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct BasketIdStorage
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct BbjRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct Beacon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Beam
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct BgiRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillAcceptorValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BillCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitFlagsF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitFlagsG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitWordView
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldA
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldE
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitfieldF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BitsRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BlgRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BliRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BljRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BlkRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BlockHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BlockRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BmwRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BnuRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct BoolFlag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BoolFlagSequence
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferView
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ByteIntRecordBzf
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbEvent
  {
    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbLiteIdCountry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbLiteIdDoc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbLiteIdGoodsPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbLiteIdNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbLiteIdUnit
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CIdAccessManager
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdAccessRole
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdActivePayment
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdBasket
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdCheque
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdComputer
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdConfigurator
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDBase
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDepartment
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDepartmentObj
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdDiscount
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdFiscalDocNum
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGkArchive
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGkDocument
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGkGate
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGkTerminal
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGoods
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGoodsCountry
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGoodsNode
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdGoodsUnit
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdLocalCard
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdLocalCardGroup
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdLocalCardTrans
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdMobilePayTransport
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdModule
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPayMode
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPayModeToken
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPaymentSource
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPinPad
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdPurchase
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdReport
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdReportForm
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdSalesManager
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdShift
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdTestDevice
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdTsTerminal
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdUnitController
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdUserActual
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdUserInterface
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdUserToken
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CIdWorkPlace
  {
    public int TypeObject;
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumAny
  {
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumBankCardTerminal
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumBarcodeCollector
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumBill
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumBillAcceptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumCardReader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFiscalReg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFiscalRegPayType
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFiscalRegTaxSection
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFnsTaxSystem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelKind
  {
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelLevelMeter
  {
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelLmSensor
  {
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelNozzle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelPump
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumFuelTank
  {
    public int Number;
  }

  //  NativeCppClass
  unsafe internal partial struct CNumGkTerminal
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumPayMode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumPinPad
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumScanner
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CNumTradeDisplay
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CPricePartObj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CamHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CardRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CbtValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CbuValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CbvValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Cell
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChequeBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChunkHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ChunkRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CodeHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CodeRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CodeValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CodeWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CodeWordB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ColumnDescriptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CommonBlock
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CompactFlagWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CompactFlagWordWrapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComputerBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ComputerSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigBlock
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigFlags
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigIteratorBase
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ConnSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectorInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CountStatus
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CounterQuantity
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Crate
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct CzkRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CzoRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CzpRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DabValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DacValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DdnValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DdoValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DdsValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DdtValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DecimalValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DecimalValue2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DecimalValueRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DefinitionFlags
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DefinitionHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjBase
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentObjValue
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentValue
  {
    public int PreBin;
    public int Val;
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentsPartA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DepartmentsPartB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Descriptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceDescriptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceDescriptorRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusA
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusE
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DeviceStatusF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DfaValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DfbValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DfgValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DfhValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DiscountValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DisplayFlags
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DjpRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DlgRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DlkRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DlsRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DocAqkPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocAqlPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocAqnPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocAqoPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocAqpPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocEntryPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocItemPart
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DocumentStatus
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleFlagValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordAA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordAB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordAC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordI
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordL
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordM
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordN
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordO
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordP
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordQ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordS
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordT
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordU
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordV
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIdRecordW
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntPairD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntPairE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntPairF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntRecordBzc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleIntRecordBzd
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleLevelValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DoubleValueB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DurationValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EfmRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EfnRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EgsRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EhxRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EidRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EihRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EmiRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EouRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct EraValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ErbValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ExtendedFlagsHolder
  {
    public FlagsField Flags;
    public struct FlagsField { public int ReadOnly; }

    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
      public int ReadOnly;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ExtraRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ExtraRecordBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FeatureHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct Fiber
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock02
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock03
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock04
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock05
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock06
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock07
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock09
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock10
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock11
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock12
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock13
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock14
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldBlock18
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FieldFlagsHolder
  {
    public FlagsField Flags;
    public struct FlagsField { public int ReadOnly; }

    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
      public int ReadOnly;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FieldHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FieldRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FirstSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegPayTypeBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FiscalRegTaxSectionBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FkwHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagBlockD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagBlockE
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagBlockF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagBlockH
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagHolderAsk
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagHolderAsl
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagHolderG
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairA
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairE
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairG
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairH
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagPairJ
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordAlpha
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordBeta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordChi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordDelta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordEpsilon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordEta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordG
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordGamma
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordH
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordIota
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordLambda
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordNu
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordPhi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordPsi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordTau
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordTheta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordUpsilon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordXi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRecordZeta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagSet
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagSet1
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagSet2
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagSet3
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagSet4
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueK
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagValueL
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWord2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordAt12
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordAt8
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordIter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordK
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordL
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordM
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordN
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordO
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordP
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordQ
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagWordV
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedA
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellAA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellAB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellAC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellAD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellD
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellE
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellH
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellI
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellK
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellN
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellO
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellP
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellQ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellS
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellW
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellX
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellY
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCellZ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedCursor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedIdBase
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedIdNarrow
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedIdWide
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedLink
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedMark
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedToken
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeA
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeE
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeF
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedTypeG
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlaggedValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FlagsBase
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagsHolder
  {
    public FlagsField Flags;
    public struct FlagsField { public int ReadOnly; }

    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
      public int ReadOnly;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlagsHolderBoh
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FlvHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FrameHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FrequencyValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelBitField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelDataInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelDoubleWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelFlagShift
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelFlagWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLevelMeterCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLevelMeterLink
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelLevelMeterNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelNozzleBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelNozzleField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelPumpId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelStateWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankEntry
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankIdBits
  {
  }

  //  NativeCppClass
  unsafe internal partial struct FuelTankLink
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkArchiveBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkArchiveSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkCduRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDadRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDasRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDauRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDawRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDayRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDazRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbaRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbcRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbdRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbgRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDblRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbpRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbqRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbrRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbsRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbwRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDbxRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDfsPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDgdPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkDgePair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkMiscState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkRecordB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GkTerminalSettings
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoiFlagsStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsIdPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsIdRange
  {
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsRecordB
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsRecordC
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct GoodsRecordD
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct HandleB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HandleValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HandleValueAlt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderAkl
  {
    public HeaderAkValue Val;
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderAkm
  {
    public HeaderAkValue Val;
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderAoi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct HeaderAoj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdAccessRoleCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdFlagHolder
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IdMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdMeasureKindPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdMeasurePair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairA
  {
    public int PreBin;
    public int Val;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairB
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairC
  {
    public int PreBin;
    public int Val;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairD
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairE
  {
    public int PreBin;
    public int Val;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairF
  {
    public int PreBin;
    public int Val;
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairI
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdPairJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdRecord09
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdRecord13
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdRecord14
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdRecord15
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdValue2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdValueA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IdValueB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexBlockO
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexBlockP
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexBlockQ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexBlockR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IndexWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntPairRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntRecordA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntRecordB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntRecordC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntRecordD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueI
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntValueJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IntegerWrapper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct InvertedFlaggedValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ItemFlags
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ItemSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct JfuHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct JfyHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct KeyDescriptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct KeyRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct KindSlot
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LeaseState
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LmChannelNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureCellC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureCellE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureCellF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureCellK
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureDcnRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureFive
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureFlagsBU
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureFlagsCX
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandleA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandleB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandleF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandleG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHandleH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureId2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureIdValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindPair
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindPairPlain
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKinds
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKinds2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindsId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureKindsKey25
  {
    public int Val;
    public int PreBin;
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureSpec
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureToken
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureTwelve
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureValue2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureValueB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MeasureValueC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModeWord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModuleKey
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ModuleRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeAnyDeviceId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeFnsItemTypeNumId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeFuelPumpId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePayModeId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePayModeTokenId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativePaymentSourceId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeShiftId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeTsTerminalNumId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NativeUserTokenId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NodeHandleValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumKinds
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumTradeRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumTradeValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NumericFlagField
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ObjectFlags
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct OpaqueRecordD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OpaqueRecordF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OptionalDepartmentId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OptionalMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OptionalMeasureId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OptionalValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedKindsJms
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedNumber
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackedNumberB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PacketKind
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PairRecordA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PairRecordB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PriceStatus
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct QuantityHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct QuantityMeasure
  {
  }

  //  NativeCppClass
  unsafe internal partial struct QuantityMeasureBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawBlock
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawMeasureDefinition
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RawMeasureValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct RecordHolder
  {
    public FlagsField Flags;
    public struct FlagsField { public int ReadOnly; }

    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
      public int ReadOnly;
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ScaleMeasureId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ScaleMeasureToken
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ShapeHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ShiftRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct SimplePayBase
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct StateHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct StatusBlock
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct StatusFlagsBase
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppEnum
  internal enum TGkMoneyUnitKinds : int
  {
  }

  //  NativeCppEnum
  internal enum TGkSalableUnitKinds : int
  {
    kindPieces,
    kindKilograms,
    kindDecisecondsTimerCounter,
  }

  //  NativeCppClass
  unsafe internal partial struct TokenRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitDelta
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitFour
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitOne
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitPercent
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitSeven
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitSix
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitTwenty
  {
  }

  //  NativeCppClass
  unsafe internal partial struct UnitVariant
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedOptionGroup
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedOptionItem
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedOptionLeaf
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedOptionNode
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValueFlags
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValueHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValueQuantityBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WeightRecord
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct WordBlockB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WordBlockE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct WorkPlaceBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ZeroCheckedHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aho
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ahp
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ajy
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ajz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct aka
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct akc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct akd
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct amz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ask
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct avf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct avg
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct avh
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct awd
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct azt
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct azu
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bbj
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bfz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bhl
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bhs
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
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
  unsafe internal partial struct blg
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bli
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct blj
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct blk
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bmw
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bnu
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct boe
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bpb
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bpf
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bpj
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bpn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bpr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bwq
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bwr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bws
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bwt
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bxn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bza
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bzb
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bzc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bzd
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bzf
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct bzg
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cam
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cbi
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cbo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cbw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cce
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ccq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ccw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cda
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cdq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cdy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cec
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ceq
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ceu
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cfq
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwl
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwm
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwo
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwp
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cwq
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cxi
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct cyv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cyw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct czg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ddm
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ddq
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ddu
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ddy
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dfc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dii
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dlc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dlo
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dlw
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dma
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dme
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dmi
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dmm
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dtv
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dtz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct duv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct duw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dvs
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dwz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dxa
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dxk
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dyy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dzi
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct dzm
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct edb
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eea
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eeb
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct efm
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct efn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct egr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct egs
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct egx
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eid
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eih
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eku
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ekv
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ekw
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ekx
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct emi
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ems
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct emw
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eou
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct epn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct etf
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct etg
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eth
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eub
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct euc
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eug
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ewz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exd
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exj
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exn
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exv
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct exz
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eye
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct eyj
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct geh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gff
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gfg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gfl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gfp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gki
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkl
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gko
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gks
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkt
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gku
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkw
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gky
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gkz
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gla
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gld
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glf
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glg
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gli
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gll
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct glq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gur
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct hke
  {
  }

  //  NativeCppClass
  unsafe internal partial struct tr
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ts
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct tt
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct vk
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }
}
