// Native types of the CoreCli assembly, opaque to the managed code (pointer targets, offsets).
namespace Selsavio.GkMisc
{
  //  NativeCppClass
  unsafe internal partial struct CDateTime
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyMemBufferAuto
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyMemBufferLarge
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyMemBufferMedium
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyMemBufferMin
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CMyMemBufferSmall
  {
  }

  //  NativeCppClass
  unsafe internal partial struct MyBuffStuff
  {
    //  NativeCppClass
    unsafe internal partial struct CMyBufferMemory
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct go
  {
  }
}
