/*
 * Extends the exchange status with nullable counts of removed and added documents.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
  {
  using CoreCs.Values.common.Value;
  public interface IGngDocsStatus
    : IGngDataStatus
    {
    IValue<System.Nullable<uint>> Removed { get; }
    IValue<System.Nullable<uint>> Added { get; }
    }
  }
