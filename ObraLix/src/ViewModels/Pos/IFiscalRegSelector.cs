#region using

using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;

#endregion

namespace ObraLix.ViewModels.Pos
{
  /// <summary>Selector of the fiscal registrator for an operation</summary>
  public interface IFiscalRegSelector
  {
    #region Properties

    /// <summary>Kind of the operation</summary>
    IValue<FiscalRegOperationKinds> FiscalRegOperationKind { get; }

    #endregion

    #region Methods

    /// <summary>Accepting of the selected fiscal registrator</summary>
    /// <param name="FiscalRegOperationKind">Kind of the operation</param>
    /// <param name="SelectedFiscalReg">Selected fiscal registrator</param>
    /// <returns>Result of the operation</returns>
    Result Accept(FiscalRegOperationKinds FiscalRegOperationKind, IFiscalReg SelectedFiscalReg);

    #endregion
  }
}
