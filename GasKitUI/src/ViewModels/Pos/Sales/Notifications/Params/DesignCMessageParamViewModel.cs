using CoreCs.Values.common.Value;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignCMessageParamViewModel : BaseParamsDesignViewModel
  {

    /// <summary>
    /// Message text
    /// </summary>
    public IValue<string> MessageText
    {
      get;
      private set;
    }

    /// <summary>
    /// Warning message kind
    /// </summary>
    public IValue<bool?> IsWarning
    {
      get;
      private set;
    }

    /// <summary>
    /// Error message kind
    /// </summary>
    public IValue<bool?> IsError
    {
      get;
      private set;
    }

    /// <summary>
    /// Question message kind
    /// </summary>
    public IValue<bool?> IsQuestion
    {
      get;
      private set;
    }

    /// <summary>
    /// Confirmation message kind
    /// </summary>
    public IValue<bool?> IsConfirmation
    {
      get;
      private set;
    }
  }
}
