/*
 * Describes a supplier catalog entry with a full name, address and comment. Each is a validatable
 * string changed through its own setter.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers
  {
  using System;
  using DescriptionDocument.Common;
  using CoreCs.BaseTypes;
  using CoreCli;
  using CoreCs.Values.common.Value;
  public interface ISupplier
    : IDescriptionDocumentItem<COfficeSupplier>
    {
    IValidatableValue<string> FullName { get; }
    IValidatableValue<String> Address { get; }
    IValidatableValue<string> Comment { get; }
    Result SetFullName(string FullName);
    Result SetAddress(string Address);
    Result SetComment(string Comment);
    }
  }
