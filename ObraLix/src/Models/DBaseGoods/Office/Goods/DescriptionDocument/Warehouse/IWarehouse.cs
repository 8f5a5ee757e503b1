/*
 * Describes a warehouse catalog entry with the same text members as a store: organisations,
 * address and comment. Each has its own setter.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse
  {
  using DescriptionDocument.Common;
  using CoreCs.BaseTypes;
  using CoreCli;
  using CoreCs.Values.common.Value;
  public interface IWarehouse
    : IDescriptionDocumentItem<COfficeWarehouse>
    {
    IValidatableValue<string> Organisations { get; }
    IValidatableValue<string> Address { get; }
    IValidatableValue<string> Comment { get; }
    Result SetOrganisations(string Organisations);
    Result SetAddress(string Address);
    Result SetComment(string Comment);
    }
  }
