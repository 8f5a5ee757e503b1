/*
 * Gives a terminal list item Num 10 and a fixed module comment, both wrapped in DummyValue in the
 * constructor. DesignTerminalConfiguratorViewModel creates two of these.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.Terminal
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignTerminalListItemViewModel
    {
        public DesignTerminalListItemViewModel()
        {
            Num = new DummyValue<int>(10);
            ModuleComment = new DummyValue<string>("Комментарий модуля");
        }
        public DummyValue<int> Num { get; set; }
        public DummyValue<string> ModuleComment { get; set; }
    }
}
