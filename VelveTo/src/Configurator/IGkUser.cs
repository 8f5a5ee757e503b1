/*
 * Defines a read side and a write side for operator accounts. IGkUser exposes one user's settings
 * by filling IUpdatableValue holders, and returns lists of allowed choices and of errors.
 * IGkUserConfigurator changes a user addressed by Id<CUser>, and each of its setters returns a
 * Result. Login card numbers and per-workplace access roles are indexed collections: they are read
 * through count-and-index getters and changed through Add, Remove and Set calls.
 * IGkUserSoundTrigger describes one sound setting of a user, reachable by Id<CMisc> or by index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;

using LibCoreCli;
using CoreCli;

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public interface IGkUser : IGkConfiguratorItem, IGkCheckable
	{
		Id<CUser> GetId();
		
		void GetDefaultPayMode(IUpdatableValue<Id<CPayMode>> Value);
		void GetUserLoginName(IUpdatableValue<string> Value);
		void GetDisplayPassword(IUpdatableValue<string> Value);
		void GetFullUserName(IUpdatableValue<string> Value);
		void GetNameForCheque(IUpdatableValue<string> Value);
		void GetUserInn(IUpdatableValue<string> Value);
		/// <summary>
		/// Nullable types such as TUserScreen? and bool? let the holder carry null as well as a
		/// value.
		/// </summary>
		void GetStartingScreen(IUpdatableValue<VelveTo.UiChief.TUserScreen?> Value);
		void GetIsLocked(IUpdatableValue<bool?> Value);

		uint GetLoginCardNumberCount();
		/// <summary>
		/// Index pairs with GetLoginCardNumberCount and with the Index parameter taken by
		/// SetLoginCardNumber and RemoveLoginCardNumber.
		/// </summary>
		void GetLoginCardNumber(uint Index, IUpdatableValue<string> Value);

		IList<Id<CScanner>> GetAppropriateScannersForCheck();
		IList<Id<CPayMode>> GetAppropriateDefaultPayModes();

		IList<Id<CAccessRole>> GetAppropriateAccessRoles();
		void GetCheckIsReadyToScan(IUpdatableValue<bool?> Value);
		void GetIsAutoCheque(IUpdatableValue<bool?> Value);
		void GetIsDefaultOrderBySum(IUpdatableValue<bool?> Value);
		void GetCanEditPermissions(IUpdatableValue<bool?> Value);

		IList<Result> GetErrors();

		IList<Id<CWorkPlace>> GetPermittedWorkPlaces();
		IList<Result> GetAccessRoleGeneralErrors(Id<CWorkPlace> WorkPlace);
		/// <summary>
		/// Returns int, while the matching index parameter of GetWorkPlaceAccessRole is uint, so a
		/// loop over this count needs a cast.
		/// </summary>
		int GetWorkPlaceAccessRoleCount(Id<CWorkPlace> WorkPlace);
		void GetWorkPlaceAccessRole(Id<CWorkPlace> WorkPlace, uint Index, IUpdatableValue<Id<CAccessRole>> Value);

		uint GetSoundTriggerCount();
		/// <summary>
		/// There are two overloads: this one looks a trigger up by its Id&lt;CMisc&gt;, and the
		/// next one by position below GetSoundTriggerCount.
		/// </summary>
		IGkUserSoundTrigger GetSoundTrigger(Id<CMisc> SoundTriggerId);
		IGkUserSoundTrigger GetSoundTrigger(uint Index);

	};
	//-------------------------------------------------------------------------
	public interface IGkUserConfigurator : VelveTo.ConfiguratorV2.IGkConfigurator<CUser>
	{
		Result SetUserLoginName(Id<CUser> Id, string Value);
		Result SetPassword(Id<CUser> Id, string Value);

		Result SetFullUserName(Id<CUser> Id, string Value);
		Result SetNameForCheque(Id<CUser> Id, string Value);
		Result SetINN(Id<CUser> Id, string Value);

		Result SetDefaultPayMode(Id<CUser> Id, Id<CPayMode> Value);

		/// <summary>
		/// MarshalAs U1 makes the bool cross into unmanaged code as one byte. The other bool
		/// setters below carry the same attribute.
		/// </summary>
		Result SetIsLocked(Id<CUser> Id, [MarshalAs(UnmanagedType.U1)] bool Value);
		Result SetStartingScreen(Id<CUser> Id, VelveTo.UiChief.TUserScreen Value);

		Result SetLoginCardNumber(Id<CUser> Id, uint Index, string LoginCardNumber);

		Result SetAutoCheque(Id<CUser> UserId, [MarshalAs(UnmanagedType.U1)] bool AutoCheque);
		Result SetDefaultOrderBySum(Id<CUser> UserId, [MarshalAs(UnmanagedType.U1)] bool DefaultOrderBySum);

		Result AddLoginCardNumber(Id<CUser> Id);
		Result RemoveLoginCardNumber(Id<CUser> Id, uint Index);

		Result AddPermittedWorkPlace(Id<CUser> Id, Id<CWorkPlace> WorkPlace);
		Result RemovePermittedWorkPlace(Id<CUser> Id, Id<CWorkPlace> WorkPlace);
		Result AddAccessRole(Id<CUser> Id, Id<CWorkPlace> WorkPlace, Id<CAccessRole> Role);
		Result RemoveAccessRole(Id<CUser> Id, Id<CWorkPlace> WorkPlace, Id<CAccessRole> Role);

		Result CheckDeviceState(Id<CUser> Id, Id<CScanner> ScannerId);
		Result StopCheckingDeviceState(Id<CUser> Id);

		Result SetSoundEffectIsEnabled(Id<CUser> UserId, Id<CMisc> SoundEffectId, [MarshalAs(UnmanagedType.U1)] bool IsEnabled);
		Result SetSoundEffectSoundFileName(Id<CUser> UserId, Id<CMisc> SoundEffectId, string SoundFileName);
	};
	//-------------------------------------------------------------------------
	public interface IGkUserSoundTrigger : IGkConfiguratorItem
	{
		Id<CMisc> GetId();

		void GetTrigger(IUpdatableValue<TSoundEffects?> Value);
		void GetIsEnabled(IUpdatableValue<bool?> Value);
		void GetSoundFileName(IUpdatableValue<string> Value);

		IList<string> GetAppropriateSoundFileNames();

		IList<Result> GetErrors();
	};

}
