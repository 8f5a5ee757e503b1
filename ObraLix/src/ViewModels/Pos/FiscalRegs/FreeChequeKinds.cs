using System;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
  /// <summary>Types of the free checks</summary>
  [Serializable]
  public enum FreeChequeKinds
  {
    /// <summary>Not assigned</summary>
    NotSet = 0,

    /// <summary>Check of sale subject to the printing</summary>
    SaleCheque = 1,

    /// <summary>Check of storno subject to the printing</summary>
    StornoCheque = 2
  }
}
