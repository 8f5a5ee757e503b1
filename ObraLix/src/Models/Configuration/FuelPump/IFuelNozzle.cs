/*
 * Declares the editable contract for one nozzle of a pump; Num is fixed, while lock flag, address,
 * ignored overfill and linked tanks change through methods returning a Result.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPump
{
    public interface IFuelNozzle
        : IConfiguratorModel<CPump>
    {
        Num<CNozzle> Num { get; }
        IValidatableValue<Num<CNozzle>> RealNum { get; }
        IValidatableValue<bool?> IsLocked { get; }
        IValidatableValue<uint?> NozAddress { get; }
        IValidatableValue<double?> IgnoredOverfill { get; }

        /// <summary>
        /// LinkedTanks has no setter; entries change only through AddLinkedTank and
        /// RemoveLinkedTank, while AppropriateTankIds holds a separate collection of tank ids.
        /// </summary>
        ObservableCollection<Id<CFuelTank>> LinkedTanks { get; }
        ObservableCollection<Id<CFuelTank>> AppropriateTankIds { get; }

        Result SetIsLocked(bool? IsLocked);
        Result AddLinkedTank(Id<CFuelTank> FuelTankId);
        Result RemoveLinkedTank(Id<CFuelTank> FuelTankId);
        Result SetNozAddress(uint? NozAddress);
        Result SetIgnoredOverfill(double? IgnoredOverfill);
    }
}
