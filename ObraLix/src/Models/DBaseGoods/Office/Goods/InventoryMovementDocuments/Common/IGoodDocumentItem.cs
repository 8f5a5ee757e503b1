/*
 * Describes one line of a goods document, identified by an Id<CMisc>. It holds a goods article, a
 * percentage, and a collection of Result alarms whose level is given by AlarmState; SetGoodArticle
 * returns a Result.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentItem : IUpdatableModel<CMisc>, IIdentifiable<CMisc>
    {
        ObservableCollection<Result> Alarms { get; }
        IValue<int?> IncPercent { get; }
        IValidatableValue<Num<COfficeGood>> GoodArticle { get; }
        IValue<AlarmStates> AlarmState { get; }

        Result SetGoodArticle(Num<COfficeGood> GoodArticle);
    }
}
