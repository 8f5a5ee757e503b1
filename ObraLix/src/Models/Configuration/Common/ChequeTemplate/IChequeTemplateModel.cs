/*
 * Exposes a cheque template as an observable list of tokens plus a nullable preview width.
 */
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;


namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
    public interface IChequeTemplateModel
    {
        ObservableCollection<Token> Tokens { get; }
        IValidatableValue<uint?> TemplatePreviewWidth { get; }
    }

}
