/*
 * Creates tank models from a tank Id or from a position in the tank manager's list. Each FuelTank
 * receives the fuel kind factory so it can build the fuel kind it holds. An invalid Id yields the
 * shared NullFuelTank instance instead of a real tank, and the index overload resolves an Id first
 * and then reaches that same check.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLixImpl.Models.Pos.Fuel.impl;
using Catel;

namespace ObraLixImpl.Models.Pos.Fuel.factories.impl
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FuelTankFactory : IFuelTankFactory
    {
        private readonly ILog m_Log;

        public FuelTankFactory(IFuelKindFactory FuelKindFactory, ILog Log)
        {
            m_Log = Log;
            Argument.IsNotNull("FuelKindFactory", FuelKindFactory);
            Argument.IsNotNull("Log", Log);
            this.FuelKindFactory = FuelKindFactory;
        }

        /// <summary>
        /// Publicly settable, so a replacement affects only tanks created afterwards; tanks already
        /// built keep the factory they were given.
        /// </summary>
        public IFuelKindFactory FuelKindFactory { get; set; }

        #region IFuelTank
        #region IFuelTankFactory impl
        public IFuelTank CreateTank(Id<CFuelTank> FuelTank, IGkSalesFuelManager SalesFuelManager)
        {
            Argument.IsNotNull("SalesFuelManager", SalesFuelManager);
            // An Id that tests false gives the null-object tank, so callers always get a non-null
            // result even when no real tank stands behind it.
            if (!FuelTank)
            {
                return NullFuelTank.Instance;
            }
            return new FuelTank(FuelTank, SalesFuelManager, FuelKindFactory, m_Log);
        }

        public IFuelTank CreateTank(uint Index, IGkSalesFuelManager SalesFuelManager)
        {
            var id = SalesFuelManager.GetFuelTankManager().GetFuelTank(Index).GetFuelTankId();
            return CreateTank(id, SalesFuelManager);
        }
        #endregion IFuelTank
        #endregion
    }
}
