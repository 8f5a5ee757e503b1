// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.BankCardTerminal
{
  //  NativeCppClass
  unsafe internal partial struct CBankCardTerminalTransactionDefs
  {
    //  NativeCppClass
    unsafe internal partial struct CBankCardTerminalTransIdStruct
    {
    }
  }
}
