/*
 * Describes a goods movement document with a typed list of items, its kind, an office number and
 * comment, GNG activation flags and timestamps, and an overall alarm state. Items are added and
 * removed by Id<CMisc>: AddItem returns the new Id through an out parameter, and
 * AddGoodsByDepartment takes a department Id together with a List of item Ids.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocument<TItem> : IDocument
        where TItem : class, IGoodDocumentItem
    {
        ObservableCollection<TItem> Items { get; }
        DocumentNameEnum DocumentTypeName { get; }
        /// <summary>
        /// Number and comment are IValidatableValue rather than IValue, and they change through
        /// SetGoodDocumentNumber and SetGoodDocumentComment, each of which returns a Result.
        /// </summary>
        IValidatableValue<string> OfficeNumber { get; }
        IValidatableValue<string> OfficeComment { get; }

        IValue<bool?> IsGkDoc { get; }
        IValue<bool?> IsActivatedGNG { get; }
        IValue<bool?> NeedsActivationGNG { get; }
        IValue<System.DateTime?> CreationTime { get; }
        IValue<System.DateTime?> ActivationTime { get; }
        IValue<System.DateTime?> ActualDocDate { get; }

        IValue<AlarmStates> AlarmState { get; }

        Result AddItem(out Id<CMisc> NewItemIndex);
        Result RemoveItem(Id<CMisc> Index);
        Result AddGoodsByDepartment(Id<CDepartment> DepartmentId, List<Id<CMisc>> NewItemList);

        Result SetGoodDocumentComment(string Value);
        Result SetGoodDocumentNumber(string Value);
        Result ChangeOwner();

        /// <summary>
        /// Both finders return the base IGoodDocumentItem rather than TItem, so a caller that needs
        /// the concrete item type must cast.
        /// </summary>
        IGoodDocumentItem FindItemByCode(Num<COfficeGood> ItemCode);
        IGoodDocumentItem FindItemById(Id<CMisc> ItemId);
    }
}
