/*
 * Lists five additional basket command types, each wrapped in a DeisgnAdditionalCommandWrapper so
 * a view can bind to its CommandType property. The list is built once in the constructor, and the
 * order of the Add calls is the order in which the commands appear in the list.
 */
using System.Collections.Generic;
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DeisgnAdditionalCommandWrapper
  {
    /// <summary>
    /// The parameter shares the property's name, so this. is needed to assign the property rather
    /// than the parameter itself.
    /// </summary>
    public DeisgnAdditionalCommandWrapper(AdditionalCommandTypes CommandType)
    {
      this.CommandType = CommandType;
    }

    public AdditionalCommandTypes CommandType
    {
      set;
      get;
    }
  }

  [ExcludeFromCodeCoverage]
  class DesignAdditionalBasketCommandsViewModel
  {
    public IList<DeisgnAdditionalCommandWrapper> AdditionalCommands
    {
      get;
      private set;
    }

    public DesignAdditionalBasketCommandsViewModel()
    {
      AdditionalCommands = new List<DeisgnAdditionalCommandWrapper>();
      AdditionalCommands.Add(new DeisgnAdditionalCommandWrapper(AdditionalCommandTypes.AddGratisProducts));
      AdditionalCommands.Add(new DeisgnAdditionalCommandWrapper(AdditionalCommandTypes.CashBoxIn));
      AdditionalCommands.Add(new DeisgnAdditionalCommandWrapper(AdditionalCommandTypes.CashBoxOut));
      AdditionalCommands.Add(new DeisgnAdditionalCommandWrapper(AdditionalCommandTypes.PrintFiscalCheque));
      AdditionalCommands.Add(new DeisgnAdditionalCommandWrapper(AdditionalCommandTypes.SearchGood));
    }
  }
}
