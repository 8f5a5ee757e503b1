/*
 * Holds a kind tag for a session data object; the data object's status getters overwrite this tag
 * before handing out this one shared instance.
 */
using CoreCli.Log;

namespace VelveTo.Office.Goods.GngSession.impl
{
    internal partial class CGngSessionStatusCli : IGkGngSessionStatus
    {
        private IGkLog m_Log;
        /// <summary>
        /// Kind most recently set by SetStatusKind.
        /// </summary>
        private StatusKinds m_Kind;
        private CGngSessionDataCli m_GngSessionData;

        public CGngSessionStatusCli(CGngSessionDataCli GngSessionData, IGkLog Log)
        {
            m_Log = Log.Duplicate("CGngSessionStatusCli");

            m_GngSessionData = GngSessionData;
        }
        public void SetStatusKind(StatusKinds Kind)
        {
            m_Kind = Kind;
        }
    }
}
