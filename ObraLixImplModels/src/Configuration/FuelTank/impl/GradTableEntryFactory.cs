/*
 * Builds graduation table rows through the constructor that loads the row's values from the tank
 * immediately, so a row is already populated when GradTable adds it. The class is excluded from
 * coverage measurement.
 */
namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
    using System.Diagnostics.CodeAnalysis;

    using CoreCs.BaseTypes;

    using VelveTo.Configurator;

    using ObraLix.Models.Configuration.FuelTank;

    [ExcludeFromCodeCoverage]
    public class GradTableEntryFactory : IGradTableEntryFactory
    {
        public IGradTableEntry Create(Id<CFuelTank> TankId, uint Index, IGkFuelTankConfigurator GkFuelTankConfigurator)
        {
            return new GradTableEntry(TankId, Index, GkFuelTankConfigurator);
        }
    }
}
