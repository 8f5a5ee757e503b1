// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.FPumpAgent
{
  //  NativeCppClass
  unsafe internal partial struct CFPumpStateDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFPumpDataStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFPumpStateDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CNozzleInfoDataStruct_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CStatuses
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CNozzleCounterDataStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CNozzleDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CNozzleFlags
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CNozzleInfoDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CNozzleConfig
      {
        //  NativeCppClass
        unsafe internal partial struct CNozCfgFlags
        {
        }
      }
    }
  }
}
