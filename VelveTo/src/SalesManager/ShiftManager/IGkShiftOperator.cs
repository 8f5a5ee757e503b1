/*
 * Describes one user in a shift's operator list: the user, whether they opened the shift, and
 * whether they are in it.
 */
using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.ShiftManager
{
  [Guid("902B0620-780A-411E-85BD-0B3BD90AC22E")]
  [ComVisible(true)]
  public interface IGkShiftOperator
  {
    IGkUser GetOperator();
    Result IsOperatorOpener(IUpdatableValue<bool> Value);
    Result IsOperatorInShift(IUpdatableValue<bool> Value);
  }
}
