// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace std.tr1
{
  //  NativeCppClass
  unsafe internal partial struct TreeNode
  {
  }
}
