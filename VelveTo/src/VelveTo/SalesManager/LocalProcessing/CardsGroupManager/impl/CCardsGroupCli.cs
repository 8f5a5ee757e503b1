using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
    internal partial class CCardsGroupCli : IGkCardsGroup
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор группы карт */
        private Id<CLocalCardsGroup> m_Id;
        /** Объект для доступа к API - подразделение в группе карт */
        private CCardsGroupDepartmentCli m_Department;
        /** Объект для доступа к API - топливо с линии в группе карт */
        private CCardsGroupFuelCli m_Fuel;
        /** Менеджер групп карт (регистр) */
        private CSalesCardsGroupManagerCli m_SalesCardsGroupManager;

        /** Конструктор */
        public CCardsGroupCli(CSalesCardsGroupManagerCli SalesCardsGroupManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CCardsGroupCli");
            m_SalesCardsGroupManager = SalesCardsGroupManager;
            /** Создать объект для доступа к API - подразделение в группе карт */
            m_Department = new CCardsGroupDepartmentCli(this);
            /** Создать объект для доступа к API - топливо в группе карт */
            m_Fuel = new CCardsGroupFuelCli(this);
        }

        /** Получить идентификатор группы карт (IGkCardsGroup) */
        public virtual Id<CLocalCardsGroup> GetGroupId()
        {
            return m_Id;
        }

        /** Найти объект для доступа к API - топливо с линии в группе карт (IGkCardsGroup)
         * Id - идентификатор вида топлива
         */
        public virtual IGkCardsGroupFuel GetFuelGroupById(Id<CFuelKind> Id)
        {
            if (!Id)
                return null;
            m_Fuel.SetId(Id);
            return m_Fuel;
        }

        /** Найти объект для доступа к API - подразделение в группе карт (IGkCardsGroup)
         * Id - идентификатор подразделения
         */
        public virtual IGkCardsGroupDepartment GetDepartmentGroupById(Id<CDepartment> Id)
        {
            if (!Id)
                return null;
            /** Установить идентификатор подразделения*/
            m_Department.SetId(Id);
            return m_Department;
        }

        /** Установить идентификатор 
         * GroupId - идентификатор группы карт
         */
        public void SetId(Id<CLocalCardsGroup> GroupId)
        {
            m_Id = GroupId;
        }
    } // Class
} // Namespace
