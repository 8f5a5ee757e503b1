/*
 * Wraps a command name in a DummyValue, which the constructor sets once and which is read-only
 * from outside.
 */
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignPaymentAdditionalCommand
  {
    public DummyValue<string> Name { get; private set; }

    public DesignPaymentAdditionalCommand(string Name)
    {
      this.Name = new DummyValue<string>(Name);
    }
  }
}
