// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.FTankAgent
{
  //  NativeCppClass
  unsafe internal partial struct CFTankStateDef
  {
    //  NativeCppClass
    unsafe internal partial struct CFTankDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFTankLevelMeterDataStruct_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFTankFuelInfoDataStruct
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFTankLevelMeterDataStruct
    {
      //  NativeCppClass
      unsafe internal partial struct CFTankLmSensorDataStruct_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CLmAttributes
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CFTankLmSensorDataStruct
    {
    }
  }
}
