/*
 * Builds fuel kind models on top of a fuel kind manager, either from a known fuel kind Id or from
 * a position in the manager's list. The index overload reads the Id of the manager's entry and
 * then goes through the Id overload, so both paths end in a FuelKind that gets this factory's one
 * logger.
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
    public class FuelKindFactory : IFuelKindFactory
    {
        private readonly ILog m_Log;

        public FuelKindFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            // Every FuelKind created here receives the logger returned by DuplicateAdd for
            // "Pos.FuelKind", not the logger passed in.
            m_Log = Log.DuplicateAdd("Pos.FuelKind");
        }

        #region IFuelKind
        #region IFuelKindFactory impl
        public IFuelKind CreateFuelKind(Id<CFuelKind> FuelKindId, IGkFuelKindManager GkFuelKindManager)
        {
            Argument.IsNotNull("GkFuelKindManager", GkFuelKindManager);
            return new FuelKind(FuelKindId, GkFuelKindManager, m_Log);
        }

        public IFuelKind CreateFuelKind(uint Index, IGkFuelKindManager GkFuelKindManager)
        {
            Argument.IsNotNull("GkFuelKindManager", GkFuelKindManager);
            var kind = GkFuelKindManager.GetFuelKind(Index);
            if (kind == null)
                return CreateFuelKind(new Id<CFuelKind>(), GkFuelKindManager);
            var id = kind.GetFuelKindId();
            return CreateFuelKind(id, GkFuelKindManager);
        }
        #endregion IFuelKind
        #endregion
    }
}
