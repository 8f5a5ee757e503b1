// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace ATL
{
  //  NativeCppClass
  unsafe internal partial struct CAtlException
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CAtlReleaseManagedClassFactories
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CComBSTR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CComCriticalSection
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CComVariant
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CRegKey
  {
  }
}
