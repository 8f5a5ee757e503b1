using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
namespace ObraLix.Models.Configuration.TradeDisplay.Params
{
    /// <summary>
    /// Параметры дисплеев с протоколом EPSON
    /// </summary>
    public interface IEpsonParams : IParams, IUpdatable
    {
        /// <summary>
        /// Высота дисплея в символах
        /// </summary>
        IValidatableValue<uint?> HeightDisp { get; }

        /// <summary>
        /// Признак необходимости использовать страницы ATOL для дисплея
        /// </summary>
        IValidatableValue<bool?> IsUseAtolPage { get; }

        #region Setters

        CoreCli.Result SetHeightDisp(uint? HeightDisp);
        CoreCli.Result SetWidthDisp(uint? WidthDisp);
        CoreCli.Result SetIsUseAtolPage(bool? IsUseAtolPage);

        #endregion Setters
    }
}
