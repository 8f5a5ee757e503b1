// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace RenreTixLib.Misc
{
  //  NativeCppClass
  unsafe internal partial struct BufferDescriptor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct BufferRange
  {
  }

  //  NativeCppClass
  unsafe internal partial struct InputBufferStream
  {
    //  NativeCppClass
    unsafe internal partial struct BufferRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CInitMode
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct InputPackBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ReserveBuffer
  {
    //  NativeCppClass
    unsafe internal partial struct CInitMode
    {
    }

    //  NativeCppClass
    unsafe internal partial struct DefaultBufferMode
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ResizableBuffer
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bbt
  {
    //  NativeCppClass
    unsafe internal partial struct CInitMode
    {
    }

    //  NativeCppClass
    unsafe internal partial struct bbu
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct fez
  {
  }

  //  NativeCppClass
  unsafe internal partial struct geb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ie
  {
  }

  //  NativeCppClass
  unsafe internal partial struct jfb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct mn
  {
  }
}
