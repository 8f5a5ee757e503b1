/*
 * Creates fiscal registry models, giving each new FiscalRegistry the two managers from the caller
 * and the pay type factory injected once in the constructor. The index overload resolves the index
 * to an Id through the sales manager and then calls the Id overload, so both paths build the same
 * kind of object.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.FiscalReg.factories;
using ObraLixImpl.Models.Pos.FiscalReg.impl;
using Handler = ObraLix.Models.Pos.FiscalReg.factories.IFiscalRegFactory;

namespace ObraLixImpl.Models.Pos.FiscalReg.factories.impl
{
    [ExcludeFromCodeCoverage]
    public class FiscalRegFactory : Handler
    {
        #region Properties
        private IFiscalRegPayTypeFactory FiscalRegPayTypeFactory { get; set; }
        #endregion Properties

        #region Constructors
        public FiscalRegFactory(IFiscalRegPayTypeFactory FiscalRegPayTypeFactory)
        {
            // Only the pay type factory is checked here; the managers passed to the create methods
            // go on as given.
            Argument.IsNotNull("FiscalRegPayTypeFactory", FiscalRegPayTypeFactory);
            
            this.FiscalRegPayTypeFactory = FiscalRegPayTypeFactory;
        }
        #endregion Constructors

        #region Methods
        public IFiscalReg CreateFiscalReg(Id<CFiscalReg> Id, VelveTo.SalesManager.FiscalRegManager.IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager FiscalRegConfigManager)
        {
            return new FiscalRegistry(Id, GkSalesFiscalRegsManager, FiscalRegConfigManager, FiscalRegPayTypeFactory);
        }

        public IFiscalReg CreateFiscalReg(uint Index, IGkSalesFiscalRegsManager GkSalesFiscalRegsManager, VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager FiscalRegConfigManager)
        {
            // The lookup happens on each call, so the Id is whatever fiscal register sits at that
            // index when the model is created.
            return CreateFiscalReg(GkSalesFiscalRegsManager.GetFiscalReg(Index).GetId(), GkSalesFiscalRegsManager, FiscalRegConfigManager);
        }
        #endregion Methods
    }
}
