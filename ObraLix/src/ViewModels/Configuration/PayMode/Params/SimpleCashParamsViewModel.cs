/*
 * Holds simple cash payment parameters for the view; the constructor rejects a null parameter
 * object and stores it, exposing no properties or commands.
 */
using Catel;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    public class SimpleCashParamsViewModel : GkViewModelBase
    {
        private readonly ISimpleCashParams m_Params;

        public SimpleCashParamsViewModel(ISimpleCashParams Params)
        {
            Argument.IsNotNull("Params", Params);
            m_Params = Params;
        }
    }
}
