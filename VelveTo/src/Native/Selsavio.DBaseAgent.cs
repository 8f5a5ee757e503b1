// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.DBaseAgent.CCommonDef
{
  //  NativeCppClass
  unsafe internal partial struct CDBaseCommonDicts
  {
    //  NativeCppClass
    unsafe internal partial struct CPayMode
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CUser
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CWorkPlace
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseCommonDictsChangesData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGngSessionChangesData
  {
    //  NativeCppClass
    unsafe internal partial struct EntryReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsDicts
  {
    //  NativeCppClass
    unsafe internal partial struct CDepartment
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsDictsChangesData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsInfoChangesData
  {
    //  NativeCppClass
    unsafe internal partial struct EntryReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CBaseInfo
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CItem
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseShiftsBradetoSendData
  {
    //  NativeCppClass
    unsafe internal partial struct CBradetoSendQueryItem
    {
      //  NativeCppClass
      unsafe internal partial struct CSendStatus
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseStateData
  {
    //  NativeCppClass
    unsafe internal partial struct CDBaseStatus
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CDBaseWorkParams
    {
    }

    //  NativeCppClass
    unsafe internal partial struct EntryReaderV0
    {
    }

    //  NativeCppClass
    unsafe internal partial struct EntryReaderV1
    {
    }

    //  NativeCppClass
    unsafe internal partial struct EntryReaderV2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct VersionReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbStatFiscalRegData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbStatFuelPriceData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbStatLocalProcessingCardData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbStatLocalProcessingGroupData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuel
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGoods
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbStatNozzleData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbTankData
  {
  }
}

namespace Selsavio.DBaseAgent.CGoodsManagerDef
{
  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsGngSessionStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CDictChanges
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CDocActChanges
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CGngDocsChanges
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CStatus
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsRegDocData
  {
    //  NativeCppClass
    unsafe internal partial struct CRow
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsSaleReserveInfo
  {
    //  NativeCppClass
    unsafe internal partial struct CItem
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CItem_SpecCopy
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbDoc
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbDocHeader
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbDocRow
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbDocRowCommon
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbDocRow_SpecCopy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbSalesRow
  {
  }
}

namespace Selsavio.DBaseAgent.CRegisterDef
{
  //  NativeCppClass
  unsafe internal partial struct CDbEventSourcer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegBasketGoodsRemoveData
  {
    //  NativeCppClass
    unsafe internal partial struct CGoodsRemove
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegCancelSalesData
  {
    //  NativeCppClass
    unsafe internal partial struct CGoodsItemData
    {
      //  NativeCppClass
      unsafe internal partial struct CPurch
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegFuelAdvanceSaleData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegFuelSaleData
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegGoodsReturnData
  {
    //  NativeCppClass
    unsafe internal partial struct CExtraData
    {
      //  NativeCppClass
      unsafe internal partial struct CGoodsReturnData
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGoodsReturn
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegGoodsSaleData
  {
    //  NativeCppClass
    unsafe internal partial struct CContent
    {
      //  NativeCppClass
      unsafe internal partial struct CGoodsSale_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CExtraData
    {
      //  NativeCppClass
      unsafe internal partial struct CGoodsSaleData
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGoodsSale
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbRegMultiPaymentChequeData
  {
    //  NativeCppClass
    unsafe internal partial struct CPayment
    {
      //  NativeCppClass
      unsafe internal partial struct CPaymentFlags
      {
      }
    }
  }
}

namespace Selsavio.DBaseAgent.CReportsDef
{
  //  NativeCppClass
  unsafe internal partial struct CDbEventData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDbGoodsFreeReturnData
  {
    //  NativeCppClass
    unsafe internal partial struct CGoodsItem
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDbGoodsReturnByChequeData
  {
    //  NativeCppClass
    unsafe internal partial struct CChequeData
    {
      //  NativeCppClass
      unsafe internal partial struct CBankCardData
      {
        //  NativeCppClass
        unsafe internal partial struct CTrans
        {
          //  NativeCppClass
          unsafe internal partial struct CTransFlags
          {
          }
        }

        //  NativeCppClass
        unsafe internal partial struct CTrans_SpecCopy
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CPayment
      {
        //  NativeCppClass
        unsafe internal partial struct CPaymentFlags
        {
        }
      }

      //  NativeCppClass
      unsafe internal partial struct CPayment_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CGoodsData
    {
      //  NativeCppClass
      unsafe internal partial struct CProperties
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CSaleData
    {
      //  NativeCppClass
      unsafe internal partial struct CExtraGoodsData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CExtraGoodsData_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGoodsData_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct COldData
      {
        //  NativeCppClass
        unsafe internal partial struct CItemData
        {
          //  NativeCppClass
          unsafe internal partial struct CProperties
          {
          }
        }

        //  NativeCppClass
        unsafe internal partial struct CItemData_SpecCopy
        {
        }
      }
    }
  }
}

namespace Selsavio.DBaseAgent
{
  //  NativeCppClass
  unsafe internal partial struct CTypesDef
  {
    //  NativeCppClass
    unsafe internal partial struct AgentRecordJ
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordK
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordL
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordM
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordN
    {
    }

    //  NativeCppClass
    unsafe internal partial struct AgentRecordO
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BufferAud
    {
    }

    //  NativeCppClass
    unsafe internal partial struct BufferAum
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ElemAsw
    {
    }

    //  NativeCppClass
    unsafe internal partial struct NodesTypeEmpty
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypeHandleA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypeHandleB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefEmpty1
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefHolderAtr
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefHolderAtu
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefHolderAug
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesDefHolderAuj
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesList
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordA2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordB2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordC
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordC2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordD
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordD2
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordE
    {
    }

    //  NativeCppClass
    unsafe internal partial struct TypesRecordF
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataDBaseCommonDictsChanged
  {
    //  NativeCppClass
    unsafe internal partial struct CommonDictsChangedReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CommonDictsChangesBlockReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataDBaseGngSessionDataChanged
  {
    //  NativeCppClass
    unsafe internal partial struct GngSessionChangedReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct GngSessionChangesBlockReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataDBaseGoodsInfoChanged
  {
    //  NativeCppClass
    unsafe internal partial struct GoodsInfoChangedReader
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CUpdateDataDBaseStateChanged
  {
    //  NativeCppClass
    unsafe internal partial struct StateChangedReader
    {
    }
  }
}
