/*
 * Describes one basket payment source: its id is returned directly and matches
 * IGkBasket.GetPaymentSource's key, while its pay mode and nullable activation, bonus and active
 * flags arrive through IUpdatableValue.
 */
using Config = CoreCs.BaseTypes;


using LibCoreCli;

using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkPaymentSource
    {
        Config::Id<Config::CPaymentSource> GetPaymentSourceId();

        Result GetPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value);

        Result IsCanActivate(IUpdatableValue<bool?> Value);

        Result IsBonuses(IUpdatableValue<bool?> Value);

        Result IsActive(IUpdatableValue<bool?> Value);

        Result IsPayModePluginKindBankCardProcessing(IUpdatableValue<bool> Value);
    };
}
