/*
 * Adds a nullable count of activated documents to the common exchange status.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
  {
  using CoreCs.Values.common.Value;
  public interface IDocActivationStatus
    : IGngDataStatus
    {
    IValue<System.Nullable<uint>> Activated { get; }
    }
  }
