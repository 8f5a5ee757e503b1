/*
 * Holds the Doms parameter set of a pump, which mixes two string values with three nullable
 * unsigned ones, each read through a validatable property and changed by a setter that returns a
 * Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IDomsParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<string> DomsIP { get; }

        IValidatableValue<string> PosPassword { get; }

        IValidatableValue<uint?> CountryCode { get; }

        IValidatableValue<uint?> PosId { get; }

        IValidatableValue<uint?> PriceGroupId { get; }

        #endregion

        #region METHODS

        /// <summary>
        /// The string setters accept null or any text, and this interface sets no format on either
        /// value.
        /// </summary>
        Result SetDomsIP(string DomsIP);

        Result SetPosPassword(string PosPassword);

        Result SetCountryCode(uint? CountryCode);

        Result SetPosId(uint? PosId);

        Result SetPriceGroupId(uint? PriceGroupId);

        #endregion
    }
}
