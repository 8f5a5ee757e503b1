/*
 * Keeps an editable, observable model of one user's configuration in step with a configurator that
 * is addressed by the user's Id. UpdateDeviceData fetches the user item and copies each field into
 * a validatable value or an observable collection, then reconciles the child lists (work places,
 * login cards, sound triggers) and derives aggregate error values from them. The Set, Add and
 * Remove methods only forward the change to the configurator and return its result; the local
 * values change only when UpdateDeviceData runs again. CheckDeviceState needs a scanner chosen
 * through SetScanner first.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.UiChief;
using ObraLix.Models;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using Void = CoreCs.BaseTypes.Void;

#endregion

namespace ObraLixImpl.Models.Configuration.User.impl
{
    /// <summary>
    /// User model whose Id, configurator and Log come from CheckableConfiguratorModel; the base
    /// type decides when UpdateDeviceData is called.
    /// </summary>
    internal class User:
        CheckableConfiguratorModel<CUser, IGkConfigurator<CUser>>,
            IUser

    {
        private readonly ValidatableValue<string> m_ChequeName = new ValidatableValue<string>();
        private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayMode = new ValidatableValue<Id<CPayMode>>();
        private readonly ValidatableValue<string> m_FullName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_UserInn = new ValidatableValue<string>();
        private readonly ValidatableValue<TUserScreen?> m_StartingScreen = new ValidatableValue<TUserScreen?>();
#pragma warning disable 1591
        /// <summary>
        /// Set with an as cast, so it holds null if the configurator given to the constructor does
        /// not implement IGkUserConfigurator; every user-specific call and the LoginCardNumber and
        /// sound trigger children use this reference.
        /// </summary>
        private readonly IGkUserConfigurator m_GkUserConfigurator;
#pragma warning restore 1591
        private readonly ValidatableValue<string> m_Password = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_UserLoginName = new ValidatableValue<string>();
        private readonly ValidatableValue<Boolean?> m_IsLocked = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_AutoCheque = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_CanEditPermissions = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_DefaultOrderBySum = new ValidatableValue<Boolean?>();
        /// <summary>
        /// Void-typed holders whose value carries nothing; only their validation errors matter,
        /// gathered from the work place and login card children.
        /// </summary>
        private readonly ValidatableValue<Void?> m_AccessRolesErrors = new ValidatableValue<Void?>();
        private readonly ValidatableValue<Void?> m_CardNumbersErrors = new ValidatableValue<Void?>();

        /// <summary>
        /// Its contents are replaced as a whole on each refresh, not diffed.
        /// </summary>
        private readonly FastObservableCollection<Id<CScanner>> m_AppropriateScannersForCheck =
            new FastObservableCollection<Id<CScanner>>();

        /// <summary>
        /// List of permitted work place ids; m_UserWorkPlaces is reconciled against it, so it must
        /// be refreshed first.
        /// </summary>
        private readonly FastObservableCollection<Id<CWorkPlace>> m_PermittedWorkPlaces =
            new FastObservableCollection<Id<CWorkPlace>>();

        /// <summary>
        /// One UserWorkPlace per permitted work place, matched to the id list by WorkPlaceId.
        /// </summary>
        private readonly FastObservableCollection<IUserWorkPlace> m_UserWorkPlaces =
            new FastObservableCollection<IUserWorkPlace>();

        /// <summary>
        /// Entries are LoginCardNumber objects bound to this user and to a position index in the
        /// configurator's card list.
        /// </summary>
        private readonly FastObservableCollection<ILoginCardNumber> m_LoginCardNumbers =
            new FastObservableCollection<ILoginCardNumber>();

        private readonly FastObservableCollection<Id<CPayMode>> m_AppropriateDefaultPayModes =
            new FastObservableCollection<Id<CPayMode>>();

        private readonly FastObservableCollection<Id<CAccessRole>> m_AppropriateAccessRoles =
            new FastObservableCollection<Id<CAccessRole>>();

        /// <summary>
        /// Filled from the fetched data and exposed only as a read-only IValue.
        /// </summary>
        private readonly ValidatableValue<Boolean?> m_CheckIsReadyToScan = new ValidatableValue<Boolean?>();
        /// <summary>
        /// Scanner chosen through SetScanner for CheckDeviceState; until then it keeps its default,
        /// which CheckDeviceState rejects through the Id type's own truth test.
        /// </summary>
        private Id<CScanner> m_ScannerIdToCheck;
        private readonly ISoundTriggerFactory m_SoundTriggerFactory;

        /// <summary>
        /// Sound trigger models matched to the configurator's trigger ids by SoundTriggerId.
        /// </summary>
        private readonly FastObservableCollection<ISoundTrigger> m_SoundTriggers =
            new FastObservableCollection<ISoundTrigger>();

        public User(Id<CUser> Id, IGkConfigurator<CUser> GkUserConfigurator,
            ILog Log,
            ISoundTriggerFactory SoundTriggerFactory

            ) :
                base(Id, GkUserConfigurator, Log)
        {
            // Fails before any field is set when no factory is given.
            Argument.IsNotNull("SoundTriggerFactory", SoundTriggerFactory);
            m_GkUserConfigurator = GkUserConfigurator as IGkUserConfigurator;
            m_SoundTriggerFactory = SoundTriggerFactory;
        }


        #region IUser Members

        public IValidatableValue<String> ChequeName
        {
            get { return m_ChequeName; }
        }

        public IValidatableValue<Id<CPayMode>> DefaultPayMode
        {
            get { return m_DefaultPayMode; }
        }

        public IValidatableValue<String> FullName
        {
            get { return m_FullName; }
        }

        public IValidatableValue<String> INN
        {
            get { return m_UserInn; }
        }

        public IValidatableValue<String> Password
        {
            get { return m_Password; }
        }

        public IValidatableValue<String> UserLoginName
        {
            get { return m_UserLoginName; }
        }

        public IValidatableValue<Boolean?> IsLocked
        {
            get { return m_IsLocked; }
        }

        public IValidatableValue<Boolean?> AutoCheque
        {
            get { return m_AutoCheque; }
        }

        public IValidatableValue<Boolean?> DefaultOrderBySum
        {
            get { return m_DefaultOrderBySum; }
        }

        public IValidatableValue<TUserScreen?> StartingScreen
        {
            get { return m_StartingScreen; }
        }

        public ObservableCollection<ILoginCardNumber> LoginCardNumbers
        {
            get { return m_LoginCardNumbers; }
        }

        public ObservableCollection<Id<CScanner>> AppropriateScannersForCheck
        {
            get { return m_AppropriateScannersForCheck; }
        }

        public ObservableCollection<Id<CPayMode>> AppropriateDefaultPayModes
        {
            get { return m_AppropriateDefaultPayModes; }
        }

        public ObservableCollection<Id<CAccessRole>> AppropriateAccessRoles
        {
            get { return m_AppropriateAccessRoles; }
        }

        public IValidatableValue<Boolean?> CanEditPermissions
        {
            get { return m_CanEditPermissions; }
        }

        public ObservableCollection<Id<CWorkPlace>> PermittedWorkPlaces
        {
            get { return m_PermittedWorkPlaces; }
        }

        public ObservableCollection<IUserWorkPlace> UserWorkPlaces
        {
            get { return m_UserWorkPlaces; }
        }

        public IValidatableValue<Void?> AccessRolesErrors
        {
            get { return m_AccessRolesErrors; }
        }

        public IValidatableValue<Void?> CardNumbersErrors
        {
            get { return m_CardNumbersErrors; }
        }

        public IValue<Boolean?> CheckIsReadyToScan
        {
            get { return m_CheckIsReadyToScan; }
        }

        public ObservableCollection<ISoundTrigger> SoundTriggers
        {
            get { return m_SoundTriggers; }
        }

        /// <summary>
        /// Stores the scanner only; nothing is sent to the configurator until CheckDeviceState
        /// runs.
        /// </summary>
        public void SetScanner(Id<CScanner> Scanner)
        {
            m_ScannerIdToCheck = Scanner;
        }

        public override CoreCli.Result StopCheckingDeviceState()
        {
            return m_GkUserConfigurator.StopCheckingDeviceState(Id);
        }

        /// <summary>
        /// Returns without touching any value when the fetched item is null or not an IGkUser, so
        /// the model keeps its last state.
        /// </summary>
        protected override void UpdateDeviceData(IGkConfigurator<CUser> GkUserConfigurator)
        {
            var UserData = GkUserConfigurator.FetchItem(Id) as IGkUser;
            if (UserData == null)
            {
                return;
            }
            // Each getter writes its result into the validatable value passed in rather than
            // returning it.
            UserData.GetDefaultPayMode(m_DefaultPayMode);
            UserData.GetFullUserName(m_FullName);
            UserData.GetDisplayPassword(m_Password);
            UserData.GetUserLoginName(m_UserLoginName);
            UserData.GetNameForCheque(m_ChequeName);
            UserData.GetIsLocked(m_IsLocked);
            UserData.GetIsAutoCheque(m_AutoCheque);
            UserData.GetIsDefaultOrderBySum(m_DefaultOrderBySum);
            UserData.GetStartingScreen(m_StartingScreen);
            UserData.GetCheckIsReadyToScan(m_CheckIsReadyToScan);
            UserData.GetCanEditPermissions(m_CanEditPermissions);
            UserData.GetUserInn(m_UserInn);
            // Must come before UpdateUserWorkPlaces, which diffs the user work places against this
            // freshly updated id list.
            m_PermittedWorkPlaces.UpdateList(UserData.GetPermittedWorkPlaces());
            UpdateUserWorkPlaces(UserData);
            // Runs after the work places are reconciled so the aggregated errors reflect the
            // current set.
            UpdateHasAccessRolesErrors();
            // The list is sized to the configurator's card count; any new entry is built for its
            // index by the lambda, bound to this user's Id.
            m_LoginCardNumbers.UpdateListOfUpdatableItems(UserData.GetLoginCardNumberCount(),
                Index => { return new LoginCardNumber(Id, m_GkUserConfigurator, Index); });
            // Runs after the card list update for the same reason as the access role errors.
            UpdateHasCardNumbersErrors();
            UpdateAppropriateScannersForCheck(UserData);
            m_AppropriateDefaultPayModes.UpdateList(UserData.GetAppropriateDefaultPayModes());
            m_AppropriateAccessRoles.UpdateList(UserData.GetAppropriateAccessRoles());
            UpdateSoundTriggerList(UserData);
        }

        /// <summary>
        /// The new card shows up in LoginCardNumbers only after the next UpdateDeviceData.
        /// </summary>
        public CoreCli.Result AddLoginCardNumber()
        {
            return m_GkUserConfigurator.AddLoginCardNumber(Id);
        }

        /// <summary>
        /// Index is the card's position, the same index each LoginCardNumber was built with.
        /// </summary>
        public CoreCli.Result RemoveLoginCardNumber(UInt32 Index)
        {
            return m_GkUserConfigurator.RemoveLoginCardNumber(Id, Index);
        }

        public CoreCli.Result AddAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole)
        {
            return m_GkUserConfigurator.AddAccessRole(Id, WorkPlace, AccessRole);
        }

        public CoreCli.Result RemoveAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole)
        {
            return m_GkUserConfigurator.RemoveAccessRole(Id, WorkPlace, AccessRole);
        }

        public CoreCli.Result AddPermittedWorkPlaces(Id<CWorkPlace> WorkPlace)
        {
            return m_GkUserConfigurator.AddPermittedWorkPlace(Id, WorkPlace);
        }

        public CoreCli.Result RemovePermittedWorkPlaces(Id<CWorkPlace> WorkPlace)
        {
            return m_GkUserConfigurator.RemovePermittedWorkPlace(Id, WorkPlace);
        }

        public CoreCli.Result SetDefaultPayMode(Id<CPayMode> DefaultPayMode)
        {
            return m_GkUserConfigurator.SetDefaultPayMode(Id, DefaultPayMode);
        }

        public CoreCli.Result SetFullName(String FullName)
        {
            return m_GkUserConfigurator.SetFullUserName(Id, FullName);
        }

        public CoreCli.Result SetINN(String INN)
        {
            return m_GkUserConfigurator.SetINN(Id, INN);
        }

        public CoreCli.Result SetPassword(String Password)
        {
            return m_GkUserConfigurator.SetPassword(Id, Password);
        }

        public CoreCli.Result SetUserLoginName(String UserLoginName)
        {
            return m_GkUserConfigurator.SetUserLoginName(Id, UserLoginName);
        }

        public CoreCli.Result SetLoginCardNumber(UInt32 Index, String LoginCardNumber)
        {
            return m_GkUserConfigurator.SetLoginCardNumber(Id, Index, LoginCardNumber);
        }

        /// <summary>
        /// A null flag is answered with InvalidParameter and never reaches the configurator; the
        /// same rule holds in SetAutoCheque, SetDefaultOrderBySum and SetStartingScreen.
        /// </summary>
        public CoreCli.Result SetIsLocked(Boolean? IsLocked)
        {
            if (IsLocked == null)
            {
                return CoreCli.ResCode.InvalidParameter;
            }
            return m_GkUserConfigurator.SetIsLocked(Id, IsLocked.Value);
        }

        public CoreCli.Result SetChequeName(String ChequeName)
        {
            return m_GkUserConfigurator.SetNameForCheque(Id, ChequeName);
        }

        /// <summary>
        /// Refuses with InvalidParameter when no scanner has been set; otherwise checks this user
        /// against the chosen scanner.
        /// </summary>
        public override CoreCli.Result CheckDeviceState()
        {
            if (!m_ScannerIdToCheck)
            {
                return CoreCli.ResCode.InvalidParameter;
            }
            return m_GkUserConfigurator.CheckDeviceState(Id, m_ScannerIdToCheck);
        }


        /// <summary>
        /// Change notifications are suspended so listeners are not told about each element while
        /// the contents are replaced.
        /// </summary>
        private void UpdateAppropriateScannersForCheck(IGkUser UserData)
        {
            using (m_AppropriateScannersForCheck.SuspendChangeNotifications())
            {
                UserData.GetAppropriateScannersForCheck().ReplaceTo(m_AppropriateScannersForCheck);
            }
        }

        /// <summary>
        /// All three diff results are computed from the unchanged collection before any change is
        /// applied; then the removed items go, each added work place id gets a new UserWorkPlace
        /// built from the fetched data, and each remaining matched item refreshes itself.
        /// </summary>
        private void UpdateUserWorkPlaces(IGkUser UserData)
        {
            using (m_UserWorkPlaces.SuspendChangeNotifications())
            {
                var Added = DiffResolver.Added(m_UserWorkPlaces, m_PermittedWorkPlaces, Item => Item.WorkPlaceId);
                var Removed = DiffResolver.Removed(m_UserWorkPlaces, m_PermittedWorkPlaces, Item => Item.WorkPlaceId);
                var Updated = DiffResolver.Updated(m_UserWorkPlaces, m_PermittedWorkPlaces, Item => Item.WorkPlaceId);
                Removed.ForEach(Item => m_UserWorkPlaces.Remove(Item));
                Added.ForEach(Id1 => m_UserWorkPlaces.Add(new UserWorkPlace(UserData, Id, Id1)));
                Updated.ForEach(Item => Item.Update());
            }
           
        }

        /// <summary>
        /// Flattens every validation result of every work place's AccessRolesErrors into one list;
        /// with no work places the list is empty and the aggregate holds no errors.
        /// </summary>
        private void UpdateHasAccessRolesErrors()
        {
            var Errors = m_UserWorkPlaces.SelectMany(t => t.AccessRolesErrors.ValidationResult).ToList();
            m_AccessRolesErrors.UpdateValue(Void.Value, Errors: Errors);
        }

        /// <summary>
        /// Same aggregation over each login card's Number validation results.
        /// </summary>
        private void UpdateHasCardNumbersErrors()
        {
            var Errors = m_LoginCardNumbers.SelectMany(t => t.Number.ValidationResult).ToList();
            m_CardNumbersErrors.UpdateValue(Void.Value, Errors: Errors);
        }

        public CoreCli.Result SetAutoCheque(Boolean? AutoCheque)
        {
            if (AutoCheque == null)
            {
                return CoreCli.ResCode.InvalidParameter;
            }
            return m_GkUserConfigurator.SetAutoCheque(Id, AutoCheque.Value);
        }

        public CoreCli.Result SetDefaultOrderBySum(Boolean? DefaultOrderBySum)
        {
            if (DefaultOrderBySum == null)
            {
                return CoreCli.ResCode.InvalidParameter;
            }
            return m_GkUserConfigurator.SetDefaultOrderBySum(Id, DefaultOrderBySum.Value);
        }

        public CoreCli.Result SetStartingScreen(TUserScreen? UserScreen)
        {
            if (UserScreen == null)
            {
                return CoreCli.ResCode.InvalidParameter;
            }
            return m_GkUserConfigurator.SetStartingScreen(Id, UserScreen.Value);
        }


        /// <summary>
        /// Collects the configurator's current trigger ids, then diffs the existing trigger models
        /// against them. For a count of 3 where GetSoundTrigger(1) returns null, a warning is
        /// logged for index 1 and only the ids from indexes 0 and 2 are kept.
        /// </summary>
        private void UpdateSoundTriggerList(IGkUser UserData)
        {
            IList<Id<CMisc>> UpdatedSoundTriggers = new List<Id<CMisc>>();
            var Count = UserData.GetSoundTriggerCount();
            for (UInt32 i = 0; i < Count; ++i)
            {
                var Item = UserData.GetSoundTrigger(i);
                if (Item == null)
                {
                    Log.Warning("UpdateSoundTriggerList for non existing SoundTrigger {0}", i);
                    continue;
                }
                var TriggerId = Item.GetId();
                UpdatedSoundTriggers.Add(TriggerId);
            }

            // Matching uses a predicate comparing each model's SoundTriggerId with an id, rather
            // than the key selector used for work places.
            var TriggerForRemove = DiffResolver.Removed(m_SoundTriggers, UpdatedSoundTriggers,
                (Trigger, Id) => Trigger.SoundTriggerId == Id);
            var TriggerForAdd = DiffResolver.Added(m_SoundTriggers, UpdatedSoundTriggers, (Trigger, Id) => Trigger.SoundTriggerId == Id);
            var TriggerForUpdate = DiffResolver.Updated(m_SoundTriggers, UpdatedSoundTriggers, (Trigger, Id) => Trigger.SoundTriggerId == Id);

            // Unlike the work place update, these changes are not wrapped in suspended
            // notifications, so each removal and addition notifies listeners on its own.
            TriggerForRemove.ForEach(Trigger => m_SoundTriggers.Remove(Trigger));
            // New trigger models come from the factory, bound to this user's Id, the trigger id,
            // the user configurator and the log.
            TriggerForAdd.ForEach(Id1 => m_SoundTriggers.Add(m_SoundTriggerFactory.CreateItem(Id, Id1, m_GkUserConfigurator,
                Log)));
            TriggerForUpdate.ForEach(Trigger => Trigger.Update());
        }

        #endregion
    }
}
