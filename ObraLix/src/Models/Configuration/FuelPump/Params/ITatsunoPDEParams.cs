/*
 * Extends IParams with a nullable number width and a nullable nozzle-as-product flag, each with
 * its own setter. It also exposes an observable list whose items have the same type as the width
 * value.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using System.Collections.ObjectModel;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface ITatsunoPDEParams : IParams
    {
        IValidatableValue<TPumpTatsunoPDENumberWidth?> NumberWidth { get; }
        CoreCli.Result SetNumberWidth(TPumpTatsunoPDENumberWidth? NumberWidth);

        IValidatableValue<bool?> IsNozzleAsProduct { get; }
        CoreCli.Result SetIsNozzleAsProduct(bool? IsNozzleAsProduct);

        ObservableCollection<TPumpTatsunoPDENumberWidth?> AppropriateNumberWidths { get; }
    }
}
