using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Sys;
using ObraLix.Models.Common;
using Catel.Windows.Threading;
using CoreCli.Log;
using VelveTo.SalesManager;
using LibCommonCs.Observable;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using CoreCs.Values.common.Value;
using VelveTo;

namespace ObraLix.Models.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Интерфейс менджера локальных карт.
    /// </summary>
    public interface ICardsDocManager:
        ICardsDocumentManager<ICardsDocument, CLocalCard, IDocCard>
    {
    }//ICardsDocManager
}//ObraLix.Models.Pos.LocalProcessing.CardsDocument
