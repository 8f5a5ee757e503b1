#region using

using System;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

#endregion

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser
{
  /// <summary>Serialization and deserialization of the separate cheque field</summary>
  internal interface IFieldSerializer
  {
    #region Methods

    /// <summary>Deserialization</summary>
    /// <param name="Fields">Deserialization fields. Type key - Field index.</param>
    /// <param name="CardsDataConverter">Convertions functions</param>
    void Deserialize(Fields Fields, CardsDataConverter CardsDataConverter);

    /// <summary>Serialization</summary>
    /// <param name="DocCardData">Cheque</param>
    /// <param name="CardsDataConverter">Convertions functions</param>
    /// <returns>Serialized data</returns>
    string Serialize(DocCardData DocCardData, CardsDataConverter CardsDataConverter);

    #endregion
  }
}
