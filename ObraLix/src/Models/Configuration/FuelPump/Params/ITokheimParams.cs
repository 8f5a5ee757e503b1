/*
 * Exposes five pump parameters as read-only validatable values: three unsigned decimal-position
 * counts, a resume flag and a rounding kind. Each changes through its paired setter, which returns
 * a result.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;


namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface ITokheimParams : IParams, IUpdatableModel<CPump>
    {
        /// <summary>
        /// The uint? type keeps the count non-negative while still allowing null.
        /// </summary>
        IValidatableValue<uint?> CountersDecimalPos { get; }

        CoreCli.Result SetCountersDecimalPos(uint? CountersDecimalPos);



        IValidatableValue<uint?> VolumeDecimalPos { get; }

        CoreCli.Result SetVolumeDecimalPos(uint? VolumeDecimalPos);



        IValidatableValue<uint?> MoneyDecimalPos { get; }

        CoreCli.Result SetMoneyDecimalPos(uint? MoneyDecimalPos);



        IValidatableValue<bool?> IsResumePossible { get; }

        CoreCli.Result SetIsResumePossible(bool? IsResumePossible);



        IValidatableValue<TTokheimRounding?> Rounding { get; }

        CoreCli.Result SetRounding(TTokheimRounding? Rounding);
    }
}
