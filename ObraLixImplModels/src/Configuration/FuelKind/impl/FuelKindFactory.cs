/*
 * Public factory for fuel-kind items that takes no arguments. It hands the internal FuelKind type
 * to its base constructor and is excluded from coverage measurement.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.FuelKind;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FuelKind.impl
{
    [ExcludeFromCodeCoverage]
    public class FuelKindFactory : ConfigurationItemFactory<IFuelKind, CFuelKind>, IFuelKindFactory
    {
        public FuelKindFactory()
            : base(typeof (FuelKind))
        {
        }
    }
}
