/*
 * A view model for Arcus2 terminal parameters. Its constructor only checks that the value editor
 * factory is not null.
 */
using Catel.Data;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    public class Arcus2ParamsViewModel : GkViewModelBase
    {
        public Arcus2ParamsViewModel(IArcus2Params Params, IValueEditorFactory ValueEditorFactory)
        {
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
        }
    }
}
