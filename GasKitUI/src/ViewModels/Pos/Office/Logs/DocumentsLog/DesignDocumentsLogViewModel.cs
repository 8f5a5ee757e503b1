/*
 * Offers a documents log whose constructor does nothing, so Documents and OpenDocument are null.
 * SelectedDocument is the only property with a public setter, so a binding can still write to it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Windows.Input;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
namespace GasKitUI.ViewModels.Pos.Office.Logs.DocumentsLog
{
    [ExcludeFromCodeCoverage]
    internal class DesignDocumentsLogViewModel
    {
        public DesignDocumentsLogViewModel()
        {
            
        }
        public CompositeCollection Documents { get; private set; }
        public IValue<IDocument> SelectedDocument { get; set; }
        public ICommand OpenDocument { get; private set; }
    }
}
