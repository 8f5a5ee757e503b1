/*
 * Two observable flags: whether the operator opened the shift and whether they are in it.
 */
using Catel.Data;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Shift {
  public interface IStatus : IModel {
    IValue<bool> IsOperatorOpener { get; }
    IValue<bool> IsOperatorInShift { get; }
  }
}
