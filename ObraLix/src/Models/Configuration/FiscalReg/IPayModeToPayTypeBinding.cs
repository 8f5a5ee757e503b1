/*
 * Binds a pay mode to a fiscal-register pay type: the pay mode id is fixed, and the pay type is
 * validatable and set by its number.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using Catel.Collections;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IPayModeToPayTypeBinding : IConfiguratorModel<CFiscalReg>, IValidatableConfiguratorModel
    {
        Id<CPayMode> PayMode { get; }
        IValidatableValue<Num<CFrPayType>> PayType { get; }

        /// <summary>
        /// Catel's FastObservableCollection holds the pay type numbers offered for this binding.
        /// </summary>
        FastObservableCollection<Num<CFrPayType>> AppropriatePayTypesToBind { get; }

        Result SetPayType(Num<CFrPayType> PayTypeNum);
    }
}
