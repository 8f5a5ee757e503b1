/*
 * Wraps one department of the sales goods data for client code. SetId stores the department
 * identifier and uses it to find the department's native info record in the manager's
 * available-goods data.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.SalesManager.GoodsManager;
using Selsavio;

namespace VelveTo.SalesManager.GoodsManager.impl
{
    internal partial class CDepartmentCli : IGkDepartment
    {
        /** Лог */
        private IGkLog m_Log;
        /** Менеджер подразделений (регистр) */
        private СSalesDepartmentsManagerCli m_SalesDepartmentsManager;
        /** Идентификатор */
        private Id<CoreCs.BaseTypes.CDepartment> m_Id;
        /** Данные */
        private unsafe ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* m_DepartmentInfo;

        /** Конструктор */
        public CDepartmentCli(СSalesDepartmentsManagerCli SalesDepartmentsManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDepartmentCli");
            m_SalesDepartmentsManager = SalesDepartmentsManager;
        }

        /** Установить идентификатор подразделения
         * DepartmentId  - идентификатор подразделения
         */
        public unsafe void SetId(Id<CoreCs.BaseTypes.CDepartment> DepartmentId)
        {
            m_Id = DepartmentId;
            // The raw identifier value is resolved against the manager's current available-goods
            // data, so changing the department means calling SetId again rather than assigning
            // m_Id alone.
            m_DepartmentInfo = Module1.AvailableGoodsGetDepartmentInfoById(m_SalesDepartmentsManager.GetAvailableGoods(), DepartmentId.Value);
        }
    } // Class
} // Namespace
