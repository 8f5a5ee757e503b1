/*
 * Stands for one fuel tank within a remaining-fuel document. The constructor stores the document
 * and manager it is given, and the tank id is set later through SetId and read back through
 * GetFTankId. A fresh instance holds a default id until SetId is called and starts with an empty
 * error list.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using LibCoreCli;
using CoreCli.Log;
using Result = CoreCli.Result;

namespace VelveTo.SalesManager.RemainingFuelManager.impl
{
    unsafe partial class CFuelTankDataCli : IGkFuelTankData
    {
        private IGkLog m_Log;
        private Id<CFuelTank> m_Id; // Идентификатор любого бака, учавствующего в операции за документом
        private IList<Result> m_Errors;
        private CSalesRemainingFuelManagerCli m_SalesRemainingFuelManager;
        private CRemainingFuelDocumentCli m_RemainingFuelDocument;

        //---------------------------------------------------------------------
        public CFuelTankDataCli(CRemainingFuelDocumentCli RemainingFuelDocument, CSalesRemainingFuelManagerCli SalesRemainingFuelManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CFuelTankDataCli"); // Возможно, нет смысла для такных высоко-уровневых объектов
            m_RemainingFuelDocument = RemainingFuelDocument;
            m_SalesRemainingFuelManager = SalesRemainingFuelManager;

            // Starts empty for each instance.
            m_Errors = new List<Result>();
        }

        //---------------------------------------------------------------------
        public void SetId(Id<CFuelTank> FuelTankId)
        {
            // Overwrites any earlier id, so the same instance can be pointed at a different tank
            // on each call.
            m_Id = FuelTankId;
        }

        //-----------------------------------------------------------------------------
        public virtual Id<CFuelTank> GetFTankId()
        {
            // Returns whatever the last SetId stored, or the default id if SetId was never called.
            return m_Id;
        }
    }
}
