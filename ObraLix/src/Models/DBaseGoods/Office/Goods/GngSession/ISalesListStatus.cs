/*
 * Extends the shared GNG data status with the date of the last sale, which may be null.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    public interface ISalesListStatus : IGngDataStatus
    {
        IValue<DateTime?> LastSaleDate { get; }
    }
}
