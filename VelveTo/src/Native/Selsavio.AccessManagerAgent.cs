// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.AccessManagerAgent
{
  //  NativeCppClass
  unsafe internal partial struct CAccessManagerAgentObj
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CCommonDef
  {
    //  NativeCppClass
    unsafe internal partial struct CAccessListChangeInfo
    {
      //  NativeCppClass
      unsafe internal partial struct ma
      {
      }

      //  NativeCppClass
      unsafe internal partial struct mb
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CAccessUserInfo
    {
      //  NativeCppClass
      unsafe internal partial struct mc
      {
      }

      //  NativeCppClass
      unsafe internal partial struct md
      {
      }
    }
  }
}
