/*
 * Describes one catalog entry with a validatable code and name, each changed through its own
 * setter that returns a Result, plus a nullable CanRemove value.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common
  {
  using ObraLix.Models.Common;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  public interface IDescriptionDocumentItem<TId>
      : IUpdatableModel<CMisc>
      , IIdentifiable<CMisc>
      , IUpdatableListItem
    where TId : struct
    {
    IValue<System.Nullable<bool>> CanRemove { get; }
    IValidatableValue<Num<TId>> Code { get; }
    IValidatableValue<string> Name { get; }
    Result SetName(string Name);
    Result SetCode(Num<TId> Num);
    }
  }
