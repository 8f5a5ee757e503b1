/*
 * Answers queries about the current goods session held by a session manager, turning native
 * readings into updatable values plus a result code. Every query asks the manager for the native
 * session pointer again and checks it with Module1.GkDBaseAgentGoodsIsGngSession. If the check
 * fails, the query returns GNG_SESSION_NOT_OBJ without touching Value. Otherwise the native
 * getter's reading goes to UpdateHelper, and the helper's result becomes the method's result. All
 * the status getters share one CGngSessionStatusCli: each sets that object's kind and returns it,
 * so every status reference handed out carries whichever kind was requested last.
 */
using CoreCli.Log;

namespace VelveTo.Office.Goods.GngSession.impl
{
    internal unsafe partial class CGngSessionDataCli : IGkGngSessionData
    {
        /// <summary>
        /// Logger for this object, derived from the constructor's log with "GngSessionData" added.
        /// </summary>
        private IGkLog m_Log;
        /// <summary>
        /// The one status object shared by every Get...Status method. Each such call overwrites its
        /// kind instead of making a new object.
        /// </summary>
        private CGngSessionStatusCli m_GngSessionStatus;
        /// <summary>
        /// Source of the native session pointer. Queries ask it on every call instead of caching
        /// the pointer here, so each query works on whatever pointer the manager returns at that
        /// moment.
        /// </summary>
        private CGngSessionManagerCli m_GngSessionManager;

        /// <summary>
        /// Both loggers are derived from the same Log argument, so the status object's log carries
        /// "GngSessionStatus" rather than this object's "GngSessionData" name. The status object is
        /// built last and receives this, so the back-reference it stores points to an object whose
        /// log and manager fields are already set.
        /// </summary>
        public CGngSessionDataCli(
        CGngSessionManagerCli GngSessionManager, 
        IGkLog Log)
        {
            m_Log = Log.DuplicateAdd("GngSessionData");

            m_GngSessionManager = GngSessionManager;
            m_GngSessionStatus = new CGngSessionStatusCli(this, Log.DuplicateAdd("GngSessionStatus"));
        }
        
        /// <summary>
        /// Reads the session's data-valid flag. Example: with a pointer that passes the check and a
        /// native flag of true, SetBool receives true and its result is returned. With a pointer
        /// that fails the check, the method returns GNG_SESSION_NOT_OBJ and SetBool is never
        /// called.
        /// </summary>
        public virtual CoreCli.Result IsDataValid(LibCoreCli.IUpdatableValue<bool> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            // Guard shared by every query in this class: nothing is read through a pointer that
            // fails the native session check.
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            // The caller sees whatever SetBool returns, not a fixed success code.
            return UpdateHelper.SetBool(Value, Module1.GkDBaseAgentGoodsGngSessionIsDataValid(GngSession));
        }

        /// <summary>
        /// Same guard-then-read sequence as IsDataValid, for the flag saying an exchange is under
        /// way.
        /// </summary>
        public virtual CoreCli.Result IsExchangeInProgress(LibCoreCli.IUpdatableValue<bool> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetBool(Value, Module1.GkDBaseAgentGoodsGngSessionIsExchangeInProgress(GngSession));
        }

        /// <summary>
        /// Same sequence, for the flag saying an exchange has finished. This flag and the
        /// in-progress flag come from separate calls, each fetching the pointer again, so two
        /// consecutive queries are not guaranteed to describe one moment.
        /// </summary>
        public virtual CoreCli.Result IsExchangeComplete(LibCoreCli.IUpdatableValue<bool> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetBool(Value, Module1.GkDBaseAgentGoodsGngSessionIsExchangeComplete(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to Nodes and returns it. A later call such as
        /// GetDepartmentsStatus switches that same object, so a reference obtained here then
        /// carries the Departments kind.
        /// </summary>
        public virtual IGkGngSessionStatus GetNodesStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.Nodes);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Count of removed nodes as a nullable unsigned value; SetNullableUInt receives the native
        /// getter's result directly.
        /// </summary>
        public virtual CoreCli.Result GetNodesRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetNodesRemoved(GngSession));
        }

        /// <summary>
        /// Count of added nodes, with the same guard and hand-off as GetNodesRemoved.
        /// </summary>
        public virtual CoreCli.Result GetNodesAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetNodesAdded(GngSession));
        }

        /// <summary>
        /// Count of changed nodes. The removed, added and changed counts each come from their own
        /// native call after their own guard.
        /// </summary>
        public virtual CoreCli.Result GetNodesChanged(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetNodesChanged(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to Departments, with the same effect on earlier
        /// references as GetNodesStatus.
        /// </summary>
        public virtual IGkGngSessionStatus GetDepartmentsStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.Departments);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Departments removed, read and passed on like the node counts.
        /// </summary>
        public virtual CoreCli.Result GetDepartmentsRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetDepartmentsRemoved(GngSession));
        }

        /// <summary>
        /// Departments added.
        /// </summary>
        public virtual CoreCli.Result GetDepartmentsAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetDepartmentsAdded(GngSession));
        }
        /// <summary>
        /// Departments changed. As in every query, fetching the pointer is the first step, so the
        /// guard always checks the pointer the manager currently returns.
        /// </summary>
        public virtual CoreCli.Result GetDepartmentsChanged(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession(); 
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetDepartmentsChanged(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to Units.
        /// </summary>
        public virtual IGkGngSessionStatus GetUnitsStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.Units);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Units removed.
        /// </summary>
        public virtual CoreCli.Result GetUnitsRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetUnitsRemoved(GngSession));
        }

        /// <summary>
        /// Units added.
        /// </summary>
        public virtual CoreCli.Result GetUnitsAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetUnitsAdded(GngSession));
        }

        /// <summary>
        /// Units changed.
        /// </summary>
        public virtual CoreCli.Result GetUnitsChanged(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetUnitsChanged(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to Countries.
        /// </summary>
        public virtual IGkGngSessionStatus GetCountriesStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.Countries);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Countries removed.
        /// </summary>
        public virtual CoreCli.Result GetCountriesRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetCountriesRemoved(GngSession));
        }

        /// <summary>
        /// Countries added.
        /// </summary>
        public virtual CoreCli.Result GetCountriesAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetCountriesAdded(GngSession));
        }

        /// <summary>
        /// Countries changed.
        /// </summary>
        public virtual CoreCli.Result GetCountriesChanged(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetCountriesChanged(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to GoodsList.
        /// </summary>
        public virtual IGkGngSessionStatus GetGoodsListStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.GoodsList);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Goods list entries removed.
        /// </summary>
        public virtual CoreCli.Result GetGoodsListRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetGoodsListRemoved(GngSession));
        }

        /// <summary>
        /// Goods list entries added.
        /// </summary>
        public virtual CoreCli.Result GetGoodsListAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetGoodsListAdded(GngSession));
        }

        /// <summary>
        /// Goods list entries changed.
        /// </summary>
        public virtual CoreCli.Result GetGoodsListChanged(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetGoodsListChanged(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to DocActivation. Unlike the groups above, this kind
        /// has a single count getter, GetDocActivationActivated.
        /// </summary>
        public virtual IGkGngSessionStatus GetDocActivationStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.DocActivation);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Number of activated documents, through the same guard and SetNullableUInt hand-off.
        /// </summary>
        public virtual CoreCli.Result GetDocActivationActivated(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetDocActivationActivated(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to GngDocs. This group has removed and added counts
        /// but no changed count.
        /// </summary>
        public virtual IGkGngSessionStatus GetGngDocsStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.GngDocs);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// GngDocs removed.
        /// </summary>
        public virtual CoreCli.Result GetGngDocsRemoved(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetGngDocsRemoved(GngSession));
        }

        /// <summary>
        /// GngDocs added.
        /// </summary>
        public virtual CoreCli.Result GetGngDocsAdded(LibCoreCli.IUpdatableValue<uint?> Value)
        {
            Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GngSession = m_GngSessionManager.GetGngSession();
            if (!Module1.GkDBaseAgentGoodsIsGngSession(GngSession))
            {
                return (CoreCli.Result)CoreCli.ResCode.GNG_SESSION_NOT_OBJ;
            }

            return UpdateHelper.SetNullableUInt(Value, Module1.GkDBaseAgentGoodsGngSessionGetGngDocsAdded(GngSession));
        }

        /// <summary>
        /// Switches the shared status object to SalesList; this class has no count getters for this
        /// kind.
        /// </summary>
        public virtual IGkGngSessionStatus GetSalesListStatus()
        {
            m_GngSessionStatus.SetStatusKind(StatusKinds.SalesList);
            return m_GngSessionStatus;
        }

        /// <summary>
        /// Returns the manager's pointer as is, without the GkDBaseAgentGoodsIsGngSession check the
        /// queries apply, so a caller has to check it before reading through it.
        /// </summary>
        public Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GetNativeData()
        {
            return m_GngSessionManager.GetGngSession();
        }
    }

}
