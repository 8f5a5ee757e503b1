#region using

using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

#endregion

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser
{
  /// <summary>Data parser interface</summary>
  internal interface ICardsDataParser
  {
    #region Methods

    /// <summary>To parse passed data</summary>
    /// <param name="Data">Data to parse</param>
    /// <param name="Groups">Data to groups information existing in document</param>
    /// <param name="SumData">Sum measure data</param>
    /// <param name="VolumeData">Volume measure data</param>
    /// <param name="FuelKinds">FuelKind</param>
    /// <param name="ExistingCardNumbers">Numbers of cards existing in document</param>
    /// <returns>List of cards</returns>
    IList<CardData> Parse(string Data, IList<GroupData> Groups,  
      MeasureData<ISum> SumData, 
      MeasureData<IVolume> VolumeData,
      IList<Id<CFuelKind>> FuelKinds,
      IList<string> ExistingCardNumbers);

    /// <summary>Data begin work group serializing into String</summary>
    /// <param name="CardList">List of cards</param>
    /// <param name="Groups">Data to groups information existing in document</param>
    /// <param name="SumData">Sum measure data</param>
    /// <param name="VolumeData">Volume measure data</param>
    /// <param name="FuelKinds">FuelKind</param>
    /// <returns>String representation</returns>
    string ToString(IList<DocCardData> CardList,
      IList<GroupData> Groups, 
      MeasureData<ISum> SumData, 
      MeasureData<IVolume> VolumeData,
      IList<Id<CFuelKind>> FuelKinds);

    #endregion
  }
}
