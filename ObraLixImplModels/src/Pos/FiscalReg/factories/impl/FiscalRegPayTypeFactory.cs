/*
 * Builds a new FiscalRegPayType on each call from a pay type number, the owning fiscal register's
 * Id and the sales manager. A null manager makes Argument.IsNotNull throw before anything is
 * created, while the number and Id are passed on unchecked.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.FiscalReg.factories;
using ObraLixImpl.Models.Pos.FiscalReg.impl;
using Handler = ObraLix.Models.Pos.FiscalReg.factories.IFiscalRegPayTypeFactory;

namespace ObraLixImpl.Models.Pos.FiscalReg.factories.impl
{
    [ExcludeFromCodeCoverage]
    public class FiscalRegPayTypeFactory : Handler
    {
        #region Methods
        public IFiscalRegPayType CreateFiscalRegPayType(Num<CFrPayType> FrPayTypeNum, Id<CFiscalReg> FiscalRegId, IGkSalesFiscalRegsManager GkSalesFiscalRegsManager)
        {
            Argument.IsNotNull("GkSalesFiscalRegsManager", GkSalesFiscalRegsManager);

            return new FiscalRegPayType(FrPayTypeNum, FiscalRegId, GkSalesFiscalRegsManager);
        }
        #endregion Methods
    }
}
