/*
 * Holds one work place entry of the fiscal register details list: its id and its user comment as a
 * bindable value. The constructor registers a mapper over the configuration manager's WorkPlaces
 * collection that looks up the id, with NullWorkPlaceInfo.Instance as the fallback. Its callback
 * copies the resolved entry's UserComment into WorkPlace. The mapper is registered as a
 * disposable, so it is released together with this object.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Sys;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public class WorkPlaceInfoData : ObservableObjectBase
    {
        #region private Fields

        private IConfigurationInfoManager m_ConfigurationManager;

        #endregion private Fields

        #region ctor

        public WorkPlaceInfoData(Id<CWorkPlace> WorkPlaceId, IConfigurationInfoManager ConfigurationInfoManager)
        {
            // Checked before use because the mapper below reads WorkPlaces from it straight away.
            Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            
            m_ConfigurationManager = ConfigurationInfoManager;
            this.WorkPlaceId = WorkPlaceId;

            RegisterDisposable(
                new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace>(
                    WorkPlaceId,
                    NullWorkPlaceInfo.Instance,
                    Info =>
                    {
                        // The callback may receive the NullWorkPlaceInfo fallback, in which case
                        // WorkPlace shows that object's UserComment.
                        m_WorkPlace.Value = Info.UserComment;
                    },
                    m_ConfigurationManager.WorkPlaces
                    ));
        }

        #endregion ctor

        public Id<CWorkPlace> WorkPlaceId { get; private set; }

        #region WorkPlace

        /// <summary>
        /// Written only by the mapper callback.
        /// </summary>
        private readonly DispatcherEditableValue<String> m_WorkPlace = new DispatcherEditableValue<String>();
        public IValue<String> WorkPlace { get { return m_WorkPlace; } }
        
        #endregion   
    }
}
