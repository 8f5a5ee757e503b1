// Members of the configurator wrappers in CUserCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.impl
{
	partial class CUserCli
	{
		public override unsafe Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.UserGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.UserGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartCheck(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetCanStartCheck(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentCheckState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetCurrentCheckState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsCheckRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetIsCheckRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<Id<CAccessRole>> GetAppropriateAccessRoles()
		{
			List<Id<CAccessRole>> items = new List<Id<CAccessRole>>();
			uint count = Module1.UserGetAppropriateAccessRolesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CAccessRole>(Module1.UserGetAppropriateAccessRolesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CPayMode>> GetAppropriateDefaultPayModes()
		{
			List<Id<CPayMode>> items = new List<Id<CPayMode>>();
			uint count = Module1.UserGetAppropriateDefaultPayModesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CPayMode>(Module1.UserGetAppropriateDefaultPayModesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<Id<CScanner>> GetAppropriateScannersForCheck()
		{
			List<Id<CScanner>> items = new List<Id<CScanner>>();
			uint count = Module1.UserGetAppropriateScannersForCheckCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CScanner>(Module1.UserGetAppropriateScannersForCheckItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe void GetCanEditPermissions(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetCanEditPermissions(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckIsReadyToScan(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetCheckIsReadyToScan(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetDefaultPayMode(IUpdatableValue<Id<CPayMode>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetDefaultPayMode(m_NativeConfigurator, m_Id.Value, &value), new Id<CPayMode>(value));
		}

		public virtual unsafe void GetDisplayPassword(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetDisplayPassword(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetFullUserName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetFullUserName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> GetId()
		{
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser>(Module1.UserGetId(m_NativeConfigurator, m_Id.Value));
		}

		public virtual unsafe void GetIsAutoCheque(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetIsAutoCheque(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsDefaultOrderBySum(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetIsDefaultOrderBySum(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsLocked(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetIsLocked(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetLoginCardNumber(uint Index, IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetLoginCardNumber(m_NativeConfigurator, m_Id.Value, Index, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe uint GetLoginCardNumberCount()
		{
			return Module1.UserGetLoginCardNumberCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetNameForCheque(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetNameForCheque(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe IList<Id<CWorkPlace>> GetPermittedWorkPlaces()
		{
			List<Id<CWorkPlace>> items = new List<Id<CWorkPlace>>();
			uint count = Module1.UserGetPermittedWorkPlacesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CWorkPlace>(Module1.UserGetPermittedWorkPlacesItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe uint GetSoundTriggerCount()
		{
			return Module1.UserGetSoundTriggerCount(m_NativeConfigurator, m_Id.Value);
		}

		public virtual unsafe void GetStartingScreen(IUpdatableValue<VelveTo.UiChief.TUserScreen?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetStartingScreen(m_NativeConfigurator, m_Id.Value, &value), (VelveTo.UiChief.TUserScreen)value);
		}

		public virtual unsafe void GetUserInn(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetUserInn(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetUserLoginName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetUserLoginName(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetWorkPlaceAccessRole(Id<CWorkPlace> WorkPlace, uint Index, IUpdatableValue<Id<CAccessRole>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.UserGetWorkPlaceAccessRole(m_NativeConfigurator, m_Id.Value, WorkPlace.Value, Index, &value), new Id<CAccessRole>(value));
		}

		public virtual unsafe int GetWorkPlaceAccessRoleCount(Id<CWorkPlace> WorkPlace)
		{
			return Module1.UserGetWorkPlaceAccessRoleCount(m_NativeConfigurator, m_Id.Value, WorkPlace.Value);
		}
	}
}
namespace VelveTo.Configurator.impl
{
	partial class CUserSoundTriggerCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerCanRemove(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.UserSoundTriggerGetErrorsCount(m_NativeConfigurator, m_UserId.Value, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.UserSoundTriggerGetErrorsItem(m_NativeConfigurator, m_UserId.Value, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerIsAdded(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerIsChanged(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerIsDeleted(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<string> GetAppropriateSoundFileNames()
		{
			List<string> items = new List<string>();
			uint count = Module1.UserSoundTriggerGetAppropriateSoundFileNamesCount(m_NativeConfigurator, m_UserId.Value, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(UpdateHelper.ToManagedString(Module1.UserSoundTriggerGetAppropriateSoundFileNamesItem(m_NativeConfigurator, m_UserId.Value, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe Id<CMisc> GetId()
		{
			return new Id<CMisc>(Module1.UserSoundTriggerGetId(m_NativeConfigurator, m_UserId.Value, m_Id.Value));
		}

		public virtual unsafe void GetIsEnabled(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerGetIsEnabled(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetSoundFileName(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerGetSoundFileName(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetTrigger(IUpdatableValue<TSoundEffects?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.UserSoundTriggerGetTrigger(m_NativeConfigurator, m_UserId.Value, m_Id.Value, &value), (TSoundEffects)value);
		}
	}
}
