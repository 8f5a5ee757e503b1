using System;

namespace ObraLix.ViewModels.Pos.FuelMovement.Data
{
  /// <summary>Types of documents of movement of fuel</summary>
  [Serializable]
  public enum FuelDocumentType
  {
    /// <summary>Empty value</summary>
    Undefined = 0,

    /// <summary>Fuel admission</summary>
    FuelIncome = 1, 

    /// <summary>Withdrawal of fuel</summary>
    FuelDecome = 2
  }
}
