using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.LocalProcessing
{
  /// <summary>Headers of columns of the groups table</summary>
  [Serializable]
  public enum LocalGroupsGridColumnHeaders
  {
    /// <summary>Undefined header type</summary>
    Undefined = 0, 

    /// <summary>GroupId header type</summary>
    GroupId, 

    /// <summary>GroupName header type</summary>
    GroupName, 

    /// <summary>FuelKind header type</summary>
    FuelKind, 

    /// <summary>Department header type</summary>
    Department, 

    /// <summary>Fund header type</summary>
    Fund, 

    /// <summary>Overdraft header type</summary>
    Overdraft, 

    /// <summary>Deny header type</summary>
    Deny,

    // Names the GasKitUI callers use.
    Discount = 1000,
  }
}
