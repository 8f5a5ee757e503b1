/*
 * Holds one mask string, Value, which stays null unless set, as DesignCardViewModel does through
 * an object initializer.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignMaskViewModel
    {
        public string Value
        {
            get;
            set;
        }
    }
}
