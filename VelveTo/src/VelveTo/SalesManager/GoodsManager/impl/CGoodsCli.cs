/*
 * Client-side view of one goods item. SetId finds the item's native info record by its identifier,
 * going through the goods manager's available-goods data. Validity is taken from the manager, and
 * native salable-unit records are translated into the client values GK_SALABLE_VOLUME or
 * GK_SALABLE_MASSA.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.SalesManager.GoodsManager;
using Selsavio;

namespace VelveTo.SalesManager.GoodsManager.impl
{
    internal partial class CGoodsCli : IGkGoods
    {
        /** Лог */
        private IGkLog m_Log;
        /** Менеджер товаров и услуг (регистр) */
        private CSalesGoodsManagerCli m_SalesGoodsManager;
        /** Идентификатор */
        private Id<CoreCs.BaseTypes.CGoods> m_Id;
        /** Данные */
        private unsafe ISalesGoodsManager.CAvailableGoods.CGoodsInfo* m_GoodsInfo;

        /** Конструктор */
        public CGoodsCli(CSalesGoodsManagerCli SalesGoodsManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CGoodsCli");
            m_SalesGoodsManager = SalesGoodsManager;
        }

        /** Установить идентификатор товара 
         * GoodsId - идентификатор товара
         */
        public unsafe void SetId(Id<CoreCs.BaseTypes.CGoods> GoodsId)
        {
            m_Id = GoodsId;
            // The pointer comes from the manager's current available-goods data, looked up by the
            // raw identifier value, so it stays in step with m_Id only when both are set through
            // this method.
            m_GoodsInfo = Module1.AvailableGoodsGetGoodsInfoById(m_SalesGoodsManager.GetAvailableGoods(), GoodsId.Value);
        }
        /** Получить идентификатор товара (IGkGoods) */
        public virtual Id<CoreCs.BaseTypes.CGoods> GetGoodsId()
        {
            return m_Id;
        }
        /** Проверить доступность (IGkGoods)
         */
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsValid()
        {
            // The answer depends on the manager alone, so every goods object sharing that manager
            // reports the same validity whatever its identifier.
            return m_SalesGoodsManager.IsValid();
        }

        /** Преобразовать native единицу продажи в тип клиента */
        private unsafe GkSalableUnitCfg NativeSalableUnitToCli(Selsavio.GkTypes.CSalableUnit* SalableUnit)
        {
            GkSalableUnitCfg Res;

            // Only the bits kept by the mask are compared. When they equal the tested pattern the
            // unit is by volume, and any other combination, including all-zero bits, falls back to
            // mass.
            if ((byte)((SalableUnit->Bitfield0 & 262112u) == 6464u ? 1 : 0) != 0)
            {
                Res = GkSalableUnitCfg.GK_SALABLE_VOLUME;
            }
            else
            {
                Res = GkSalableUnitCfg.GK_SALABLE_MASSA;
            }

            return Res;
        }
    } // Class
} // Namespace
