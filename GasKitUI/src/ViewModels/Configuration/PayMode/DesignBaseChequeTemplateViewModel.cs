/*
 * Provides sample cheque-template preview data: a two-line preview string split by a newline and a
 * character width of 20. Both are fixed by the constructor through private setters, and
 * TemplateTextMargin stays 0.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.PayMode
{
    [ExcludeFromCodeCoverage]
    internal class DesignBaseChequeTemplateViewModel
    {
        public DesignBaseChequeTemplateViewModel()
        {
            TemplatePreviewText = "iiiiiiiiiiiiiiiiiiiiiii11111111111111111111111111111111111i\n"
                + "wwwwwwwwwwwwwwwwwwwwwwww";
            FiscalRegCharactersWidth = 20;
        }
        public int TemplateTextMargin { get; set; }
        public string TemplatePreviewText
        {
            get;
            private set;
        }
        public double FiscalRegCharactersWidth
        {
            get;
            private set;
        }
    }
}
