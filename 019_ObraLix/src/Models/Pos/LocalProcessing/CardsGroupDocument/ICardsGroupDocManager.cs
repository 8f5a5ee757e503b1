using CoreCli.Log;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using Catel;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument
{
    public interface ICardsGroupDocManager : IDocumentManager<ICardsGroupDocument>
    {
    }
}
