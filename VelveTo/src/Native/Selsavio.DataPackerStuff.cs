// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.DataPackerStuff
{
  //  NativeCppClass
  unsafe internal partial struct BufferPacker
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DataPacker
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackReader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackerBlockWriter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PackerStreamWriter
  {
  }

  //  NativeCppClass
  unsafe internal partial struct agr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bcn
  {
  }
}
