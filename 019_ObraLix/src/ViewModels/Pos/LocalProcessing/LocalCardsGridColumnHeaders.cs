using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.LocalProcessing
{
  /// <summary>Headers of columns of the cards table</summary>
  [Serializable]
  public enum LocalCardsGridColumnHeaders
  {
    /// <summary>Undefined header type</summary>
    Undefined = 0,

    /// <summary>CardsNum header type</summary>
    CardsNum, 

    AdditionalInfo, 

    PinCode, 

    Organisation, 

    LimitType, 

    Fund, 

    Overdraft, 

    Deny, 

    FuelKind,
    // Names the GasKitUI callers use.
    Id = 1000,
    Group = 1001,
    IdInSystem = 1002,
    LimitFinance = 1003,
    LimitFuel = 1004,
    LimitValue = 1005,
    FuelServiceBan = 1006,
    FuelKind_Null = 1007,
    SequenceNum = 1008,
    OwnNoNulDecimals = 1009,
  }
}
