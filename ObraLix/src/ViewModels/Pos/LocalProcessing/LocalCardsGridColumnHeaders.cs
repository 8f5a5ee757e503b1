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
    SequenceNum = 1008,
    OwnNoNulDecimals = 1009,
  }
}
