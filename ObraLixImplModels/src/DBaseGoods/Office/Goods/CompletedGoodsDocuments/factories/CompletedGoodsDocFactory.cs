/*
 * Builds completed goods document models, either from a known document id or from a position in
 * the manager's list of completed documents. Every model gets the same logger, which is created
 * once in the constructor.
 */
using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.impl;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories
{
    [ExcludeFromCodeCoverage]
    public class CompletedGoodsDocFactory : ICompletedGoodsDocFactory
    {
        private readonly ILog m_Log;

        public CompletedGoodsDocFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            // The logger kept is whatever DuplicateAdd returns for the given category, and every
            // document this factory creates shares it.
            m_Log = Log.DuplicateAdd("DBaseGoods.CompletedGoodsDoc");
        }

        public ICompletedGoodsDoc CreateItem(Id<CDocument> CardId, IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager)
        {
            return new CompletedGoodsDoc(CardId, GkCompletedGoodsDocumentManager, m_Log);
        }

        public ICompletedGoodsDoc CreateItem(uint Index, IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager)
        {
            IGkCompletedDoc Doc = GkCompletedGoodsDocumentManager.GetCompletedDocByIndex(Index);
            // An index with no document still yields a model, built with the default id.
            if (Doc == null)
            {
                return CreateItem(default(Id<CDocument>), GkCompletedGoodsDocumentManager);
            }
            return CreateItem(Doc.GetDocumentId(), GkCompletedGoodsDocumentManager);
        }
    }
}
