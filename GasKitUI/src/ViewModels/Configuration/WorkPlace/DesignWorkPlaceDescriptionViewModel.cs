/*
 * Holds one sample workplace comment, the same fixed text for every instance, wrapped in a
 * DummyValue<string>.
 */
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.WorkPlace
{
  [ExcludeFromCodeCoverage]
    class DesignWorkPlaceDescriptionViewModel
  {
    public DesignWorkPlaceDescriptionViewModel()
    {
      ModuleComment = new DummyValue<string>( "Рабочее место" );
    }

    public DummyValue<string> ModuleComment { get; set; }
  }
}
