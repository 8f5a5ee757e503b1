/*
 * Wraps one IMobilePayTransportStateData for display as a list item. The constructor rejects null
 * data, builds a log from the given one and stores both. The three properties then read Url,
 * Status and LastError from the stored data on each access.
 */
using ObraLix.ViewModels.Helpers;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using VelveTo.ModulesAgent.ModuleStateData;
using CoreCli;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using Catel;

namespace ObraLix.ViewModels.Pos.ModulesStateData.SalesServer
{
    public class ModuleStateDataSalesServerMobileTransportStateListItemViewModel : GkViewModelBase
    {
        #region Constructor

        public ModuleStateDataSalesServerMobileTransportStateListItemViewModel(IMobilePayTransportStateData MobilePayTransportStateData,
                                                                                ILog                         Log)
        {
            // Catel throws here for null data, so the forwarding properties below always have data
            // to read.
            Argument.IsNotNull("MobilePayTransportStateData", MobilePayTransportStateData);

            // Only the data argument is checked for null, and Log goes through CreateLog before
            // being stored.
            m_Log = CreateLog(Log);
            m_MobilePayTransportStateData      = MobilePayTransportStateData;

            Init();
        }

        private void Init()
        {
        }
        #endregion

        private readonly IMobilePayTransportStateData m_MobilePayTransportStateData;
        private readonly ILog m_Log;

        #region Properties

        public IValue<string> Url { get { return m_MobilePayTransportStateData.Url; } }
        /// <summary>
        /// Status and LastError are nullable inside their IValue, so a binding can meet null before
        /// any status or error has been set.
        /// </summary>
        public IValue<TGkMobilePayTransportStatus?> Status { get { return m_MobilePayTransportStateData.Status; } }
        public IValue<Result?> LastError { get { return m_MobilePayTransportStateData.LastError; } }
        #endregion
    }
}
