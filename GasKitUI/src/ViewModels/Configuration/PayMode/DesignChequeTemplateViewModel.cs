/*
 * Holds two flags typed as object, and the constructor sets each to a boxed true, so anything
 * reading them gets an object rather than a bool.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    [ExcludeFromCodeCoverage]
    internal class DesignChequeTemplateViewModel
    {
        public object NonFiscalTemplateHasErrors
        {
            get;
            set;
        }

        public object ReceiptTemplateHasErrors
        {
            get;
            set;
        }

        public DesignChequeTemplateViewModel()
        {
            NonFiscalTemplateHasErrors = true;
            ReceiptTemplateHasErrors = true;
        }
    }
}
