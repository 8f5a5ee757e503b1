// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.DBaseAgentGoods
{
  //  NativeCppClass
  unsafe internal partial struct CDBaseDocumentEditGoods
  {
    //  NativeCppClass
    unsafe internal partial struct CDocRecord
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictBarcodes
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictCountries
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictDepartments
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictGoodsList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictNodes
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsDictUnits
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseAgentGoodsGngSession
  {
    //  NativeCppClass
    unsafe internal partial struct CStatus
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseCompletedGoodsDocumentsList
  {
    //  NativeCppClass
    unsafe internal partial struct CCompletedDoc
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDBaseGoodsAgentObj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CDocCountriesDef
  {
    //  NativeCppClass
    unsafe internal partial struct CCountriesDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CCountryData
      {
      }

    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocDepartmentsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CDepartmentsDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CDepartmentData
      {
      }

    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocEditGoodsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CEditGoodsDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CEditGoodsData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CEditGoodsData_SpecCopy
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocGoodsListDef
  {
    //  NativeCppClass
    unsafe internal partial struct CGoodsListDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct COtherDepGoodsData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGoodsData
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CGoodsData_SpecCopy
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocNodesDef
  {
    //  NativeCppClass
    unsafe internal partial struct CNodesDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CNodeData
      {
      }

    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocUnitsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CUnitsDocumentStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CUnitData
      {
      }

    }
  }

  //  NativeCppClass
  unsafe internal partial struct CDocumentNodes
  {
    //  NativeCppClass
    unsafe internal partial struct CNode
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGoodsDef
  {
    //  NativeCppClass
    unsafe internal partial struct CDBaseCompletedGoodsDocumentsStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CDBaseGoodsDictsImportDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CItem
      {
        //  NativeCppClass
        unsafe internal partial struct CProperties
        {
        }
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CDBaseGoodsDictsImportResultStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CDictChanges
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CGoodsDictsImportDataHelper
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocCountries
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentCountries
    {
      //  NativeCppClass
      unsafe internal partial struct CCountry
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocDepartments
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentDepartments
    {
      //  NativeCppClass
      unsafe internal partial struct CDepartment
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsDecome
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentEditGoodsDecome
    {
      //  NativeCppClass
      unsafe internal partial struct CDocDecomeData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsIncome
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsInvent
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsReprice
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsReturn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocEditGoodsTransfer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocGoodsList
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentGoodsList
    {
      //  NativeCppClass
      unsafe internal partial struct CGoods
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocNodesAzs
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentNodesAzs
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocNodesSupplier
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentNodesSupplier
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocNodesWarehouse
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentNodesWarehouse
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseDocUnits
  {
    //  NativeCppClass
    unsafe internal partial struct CDocumentUnits
    {
      //  NativeCppClass
      unsafe internal partial struct CUnit
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct IDBaseGoods
  {
  }
}
