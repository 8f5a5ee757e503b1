using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Common;

namespace ObraLix.ViewModels.Pos.FuelMovement
{
  /// <summary>Interface of additional commands of a toolbar</summary>
  public interface IFuelMovementAdditionalCommands
  {
    void SetCurrentDocument(IDocument FuelDocument);
  }
}
