namespace ObraLix.Models.Configuration.FuelPump
{
    using System;

    using Catel.Data;

    using CoreCli;
    using CoreCs.Values.common.Value;

    using VelveTo.Configurator;
    using ObraLix.Models.Configuration.FuelTank;

    public interface ILinkableFuelTank :
        IModel,
        IDisposable
    {
        #region PROPERTIES

        // Привязанный бак
        IFuelTank FuelTank { get; }

        // TRUE - если этот бак привязан к этому насосу, FALSE - если нет
        IValue<bool> IsLinked { get; }

        #endregion

        #region METHODS

        // Задать, привязан ли бак в этому насосу или нет (если нет, значит сброс)
        Result SetLinked(bool IsLinked);

        #endregion
    }
}
