/*
 * Lists two separate, identically built scanner samples in a plain List. Unlike the
 * ListCollectionView used elsewhere, a List tracks no current item and raises no change
 * notifications.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Configuration.Scanner.Params;

namespace GasKitUI.ViewModels.Configuration.Scanner
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignScannerConfiguratorViewModel
    {
        public System.Collections.Generic.List<DesignScannerViewModel> Items { get; set; }
        public DesignScannerConfiguratorViewModel()
        {
            Items = new System.Collections.Generic.List<DesignScannerViewModel>
            {
                new DesignScannerViewModel(), 
                new DesignScannerViewModel()
            };
        }
    }
}
