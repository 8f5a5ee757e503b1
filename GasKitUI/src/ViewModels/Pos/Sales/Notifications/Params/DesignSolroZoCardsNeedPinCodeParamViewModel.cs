using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignSolroZoCardsNeedPinCodeParamViewModel : BaseParamsDesignViewModel
  {
    /// <summary>
    ///  Pin editor
    /// </summary>
    public IValueEditor<string> EnteredPin
    {
      get;
      private set;
    }

    /// <summary>
    /// Focus on pin value editor
    /// </summary>
    public IValue<bool> IsEnteredPinFocused
    {
      get;
      private set;
    }

    /// <summary>
    /// Number of failed card request
    /// </summary>
    public IValue<string> CardNumber
    {
      get;
      private set;
    }

    /// <summary>
    /// Error of bad pin
    /// </summary>
    public IValue<CoreCli.Result?> LastResult
    {
      get;
      private set;
    }

    /// <summary>
    /// How is much inputs available to this card
    /// </summary>
    public IValue<uint> RestAttempts
    {
      get;
      private set;
    }
  }
}
