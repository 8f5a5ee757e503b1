/*
 * Resolves a UserInfo's user and workplace ids to IUser and IWorkPlaceInfo objects, using the
 * configuration manager's Users and WorkPlaces collections. Each lookup runs through its own
 * mapper, which is given a null-object default and a callback that stores the result and raises a
 * change notification. InitData reads the configuration manager from its first extra argument. The
 * view model below creates one UserInfoData for each ParamsInfo and passes the manager along.
 */
namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
    using Catel;
    using CoreCs.BaseTypes;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Common;
    using ObraLix.Models.Pos.Problem.Params.Aggregated;
    using ObraLix.Models.Sys;

    public class UserInfoData : ParamData
    {
        public UserInfoData(UserInfo Info, IConfigurationInfoManager ConfigurationInfoManager)
            : base(Info, ConfigurationInfoManager)
        {
            // C# runs the base constructor first, so this check only happens after the base has
            // already received the manager.
            Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
        }

        /// <summary>
        /// Null when ParamsInfo is not a UserInfo; both mapper builders read their ids from it.
        /// </summary>
        private UserInfo UserInfo { get { return (ParamsInfo as UserInfo); } }

        public IUser User { get; private set; }

        public IWorkPlaceInfo WorkPlaceInfo { get; private set; }

        private ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace> m_WorkPlaceMapper;

        private ObservableCollectionItemIdMapper<IUser, CUser> m_UserMapper;

        protected override void InitData(params object[] AdditionalParamsForInit)
        {
            // Expects the manager at index 0: an empty array throws IndexOutOfRangeException, and
            // any other type gives null here, which then fails on .Users.
            IConfigurationInfoManager configInfo = AdditionalParamsForInit[0] as IConfigurationInfoManager;
            CreateUserMapper(configInfo);
            CreateWorkplaceMapper(configInfo);
        }

        private void CreateUserMapper(IConfigurationInfoManager ConfigurationInfoManager)
        {
            // Tears down any earlier user mapper before a new one replaces it; on the first call
            // the field is still null.
            DestroyDisposable(m_UserMapper);
            // Given the id to look up, NullUser.Instance as the default, OnSetUser as the callback
            // and the Users collection to search.
            m_UserMapper = new ObservableCollectionItemIdMapper<IUser, CUser>(UserInfo.UserId, NullUser.Instance, OnSetUser, ConfigurationInfoManager.Users);
            RegisterDisposable(m_UserMapper);
        }

        private void CreateWorkplaceMapper(IConfigurationInfoManager ConfigurationInfoManager)
        {
            // Same pattern as the user mapper, but with the workplace id,
            // NullWorkPlaceInfo.Instance and the WorkPlaces collection.
            DestroyDisposable(m_WorkPlaceMapper);
            m_WorkPlaceMapper = new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace>(UserInfo.WorkPlaceId, NullWorkPlaceInfo.Instance, OnSetWorkplace, ConfigurationInfoManager.WorkPlaces);
            RegisterDisposable(m_WorkPlaceMapper);
        }

        /// <summary>
        /// The string passed to RaisePropertyChanged must match the property name, or bindings to
        /// User will not refresh.
        /// </summary>
        private void OnSetUser(IUser Obj)
        {
            User = Obj;
            RaisePropertyChanged("User");
        }

        private void OnSetWorkplace(IWorkPlaceInfo Obj)
        {
            WorkPlaceInfo = Obj;
            RaisePropertyChanged("WorkPlaceInfo");
        }
    }

    /// <summary>
    /// Params view model that turns each user entry into a UserInfoData.
    /// </summary>
    public class AggregatedProblemUserNotInShiftParamsViewModel : AggregatedParamsViewModelBase
    {
        public AggregatedProblemUserNotInShiftParamsViewModel(IAggregatedProblemUserNotInShiftParams Params, IConfigurationInfoManager ConfigurationInfoManager)
            : base(Params, ConfigurationInfoManager)
        {
        }

        /// <summary>
        /// Casts ParamsInfo to UserInfo, which gives null for any other type, and takes the
        /// configuration manager from index 0 of the extra arguments.
        /// </summary>
        protected override ParamData GetInfoForParams(ParamsInfo ParamsInfo, params object[] AdditionalParamsForData)
        {
            UserInfo userInfo = ParamsInfo as UserInfo;
            IConfigurationInfoManager configInfo = AdditionalParamsForData[0] as IConfigurationInfoManager;
            return (new UserInfoData(userInfo, configInfo));
        }
    }
}
