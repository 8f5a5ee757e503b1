/*
 * Holds a fixed list of two pin-pad sample rows. Both rows are built with the parameterless
 * constructor, so they carry identical values.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.PinPad
{
    [ExcludeFromCodeCoverage]
    class DesignPinPadConfiguratorViewModel
    {
        public List<DesignPinPadViewModel> Items { get; set; }

        public DesignPinPadConfiguratorViewModel()
        {
            // A plain List gives no change notifications, unlike the ObservableCollection used by
            // some sibling classes.
            Items = new List<DesignPinPadViewModel>()
                    {
                        new DesignPinPadViewModel(),
                        new DesignPinPadViewModel(),
                    };
        }
    }
}
