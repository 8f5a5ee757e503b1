/*
 * Exposes nullable counts of removed, added and changed items, where null means a count is absent.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
  {
  using CoreCs.Values.common.Value;
  public interface IGngCountable
    {
    IValue<System.Nullable<uint>> Removed { get; }
    IValue<System.Nullable<uint>> Added { get; }
    IValue<System.Nullable<uint>> Changed { get; }
    }
  }
