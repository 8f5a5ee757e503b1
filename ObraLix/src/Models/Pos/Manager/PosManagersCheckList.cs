/*
 * Bit flags naming the POS managers that are not ready yet; flags combine with bitwise OR, so one
 * value can report several managers at once.
 */
using System;

namespace ObraLix.Models.Pos.Manager
{
    /// <summary>
    /// Флаги неготовых менеджеров.
    /// </summary>
    [Flags]
    public enum PosManagersCheckList
    {
        /// <summary>
        /// Zero means no flag is set, so all managers are ready; test it with equality, because
        /// HasFlag(Ready) is always true.
        /// </summary>
        Ready = 0,
        ShiftManager = 2,
        FuelKindsManager = 4,
        FuelPumpsManager = 8,
        FuelTanksManager = 16,
        FiscalRegManager = 32,
        SalesGoodsManager = 64,
        SalesBasketManager = 128,
        SalesPayModeManager = 256,
        SalesDepartmentsManager = 512,
    }//PosManagersCheckList
}//ObraLix.Models.Pos.Manager
