// Members of the configurator wrappers in CUserConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CUserConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CUser> NewId)
		{
			uint NewIdNative;
			int result = Module1.UserConfiguratorAddItem(m_UserConfigurator, &NewIdNative);
			NewId = new Id<CUser>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.UserConfiguratorCanAccess(m_UserConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.UserConfiguratorGetAllErrorsCount(m_UserConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.UserConfiguratorGetAllErrorsItem(m_UserConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.UserConfiguratorGetErrorsCount(m_UserConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.UserConfiguratorGetErrorsItem(m_UserConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CUser> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.UserConfiguratorGetItemId(m_UserConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CUser>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.UserConfiguratorGetItemsCount(m_UserConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.UserConfiguratorHasError(m_UserConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CUser> Id)
		{
			return new Result(Module1.UserConfiguratorRemoveItem(m_UserConfigurator, Id.Value));
		}

		public virtual unsafe Result AddAccessRole(Id<CUser> Id, Id<CWorkPlace> WorkPlace, Id<CAccessRole> Role)
		{
			return new Result(Module1.UserConfiguratorAddAccessRole(m_UserConfigurator, Id.Value, WorkPlace.Value, Role.Value));
		}

		public virtual unsafe Result AddLoginCardNumber(Id<CUser> Id)
		{
			return new Result(Module1.UserConfiguratorAddLoginCardNumber(m_UserConfigurator, Id.Value));
		}

		public virtual unsafe Result AddPermittedWorkPlace(Id<CUser> Id, Id<CWorkPlace> WorkPlace)
		{
			return new Result(Module1.UserConfiguratorAddPermittedWorkPlace(m_UserConfigurator, Id.Value, WorkPlace.Value));
		}

		public virtual unsafe Result CheckDeviceState(Id<CUser> Id, Id<CScanner> ScannerId)
		{
			return new Result(Module1.UserConfiguratorCheckDeviceState(m_UserConfigurator, Id.Value, ScannerId.Value));
		}

		public virtual unsafe Result RemoveAccessRole(Id<CUser> Id, Id<CWorkPlace> WorkPlace, Id<CAccessRole> Role)
		{
			return new Result(Module1.UserConfiguratorRemoveAccessRole(m_UserConfigurator, Id.Value, WorkPlace.Value, Role.Value));
		}

		public virtual unsafe Result RemoveLoginCardNumber(Id<CUser> Id, uint Index)
		{
			return new Result(Module1.UserConfiguratorRemoveLoginCardNumber(m_UserConfigurator, Id.Value, Index));
		}

		public virtual unsafe Result RemovePermittedWorkPlace(Id<CUser> Id, Id<CWorkPlace> WorkPlace)
		{
			return new Result(Module1.UserConfiguratorRemovePermittedWorkPlace(m_UserConfigurator, Id.Value, WorkPlace.Value));
		}

		public virtual unsafe Result SetAutoCheque(Id<CUser> UserId, [MarshalAs(UnmanagedType.U1)] bool AutoCheque)
		{
			return new Result(Module1.UserConfiguratorSetAutoCheque(m_UserConfigurator, UserId.Value, AutoCheque));
		}

		public virtual unsafe Result SetDefaultOrderBySum(Id<CUser> UserId, [MarshalAs(UnmanagedType.U1)] bool DefaultOrderBySum)
		{
			return new Result(Module1.UserConfiguratorSetDefaultOrderBySum(m_UserConfigurator, UserId.Value, DefaultOrderBySum));
		}

		public virtual unsafe Result SetDefaultPayMode(Id<CUser> Id, Id<CPayMode> Value)
		{
			return new Result(Module1.UserConfiguratorSetDefaultPayMode(m_UserConfigurator, Id.Value, Value.Value));
		}

		public virtual unsafe Result SetFullUserName(Id<CUser> Id, string Value)
		{
			return new Result(Module1.UserConfiguratorSetFullUserName(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetINN(Id<CUser> Id, string Value)
		{
			return new Result(Module1.UserConfiguratorSetINN(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetIsLocked(Id<CUser> Id, [MarshalAs(UnmanagedType.U1)] bool Value)
		{
			return new Result(Module1.UserConfiguratorSetIsLocked(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetLoginCardNumber(Id<CUser> Id, uint Index, string LoginCardNumber)
		{
			return new Result(Module1.UserConfiguratorSetLoginCardNumber(m_UserConfigurator, Id.Value, Index, LoginCardNumber));
		}

		public virtual unsafe Result SetNameForCheque(Id<CUser> Id, string Value)
		{
			return new Result(Module1.UserConfiguratorSetNameForCheque(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetPassword(Id<CUser> Id, string Value)
		{
			return new Result(Module1.UserConfiguratorSetPassword(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result SetSoundEffectIsEnabled(Id<CUser> UserId, Id<CMisc> SoundEffectId, [MarshalAs(UnmanagedType.U1)] bool IsEnabled)
		{
			return new Result(Module1.UserConfiguratorSetSoundEffectIsEnabled(m_UserConfigurator, UserId.Value, SoundEffectId.Value, IsEnabled));
		}

		public virtual unsafe Result SetSoundEffectSoundFileName(Id<CUser> UserId, Id<CMisc> SoundEffectId, string SoundFileName)
		{
			return new Result(Module1.UserConfiguratorSetSoundEffectSoundFileName(m_UserConfigurator, UserId.Value, SoundEffectId.Value, SoundFileName));
		}

		public virtual unsafe Result SetStartingScreen(Id<CUser> Id, VelveTo.UiChief.TUserScreen Value)
		{
			return new Result(Module1.UserConfiguratorSetStartingScreen(m_UserConfigurator, Id.Value, (int)Value));
		}

		public virtual unsafe Result SetUserLoginName(Id<CUser> Id, string Value)
		{
			return new Result(Module1.UserConfiguratorSetUserLoginName(m_UserConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result StopCheckingDeviceState(Id<CUser> Id)
		{
			return new Result(Module1.UserConfiguratorStopCheckingDeviceState(m_UserConfigurator, Id.Value));
		}
	}
}
