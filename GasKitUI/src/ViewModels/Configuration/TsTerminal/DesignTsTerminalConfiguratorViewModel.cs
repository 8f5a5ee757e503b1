/*
 * Holds a fixed list of two terminal sample rows. Both rows are built with the parameterless
 * constructor, so their values match.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.TsTerminal
{
    [ExcludeFromCodeCoverage]
    class DesignTsTerminalConfiguratorViewModel
    {
        public List<DesignTsTerminalViewModel> Items { get; set; }

        public DesignTsTerminalConfiguratorViewModel()
        {
            // This List gives no change notifications, so entries added later would not be
            // announced to bindings.
            Items = new List<DesignTsTerminalViewModel>()
                    {
                        new DesignTsTerminalViewModel(),
                        new DesignTsTerminalViewModel(),
                    };
        }
    }
}
