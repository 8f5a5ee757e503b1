/*
 * Stands in for a user wherever an IUser is required but no real user exists. It hands out fixed
 * value objects and collections, and several properties return the very same object. The getters
 * return either static fields declared here or fields this class does not declare, which therefore
 * come from the base class. Each Set, Add and Remove method returns the
 * RES_ERROR_METHOD_NOT_IMPLEMENTED code cast to CoreCli.Result and touches no state, so callers
 * must check that result before assuming an edit took effect.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.UiChief;
using ObraLix.Models.Configuration.Common;
using System.Collections.ObjectModel;

namespace ObraLix.Models.Configuration.User
{
	public class NullUser : NullCheckableConfiguratorModelBase<CUser>, IUser
	{

		/// <summary>
		/// Static, so this one value object is shared by every NullUser. The m_Value... and
		/// m_List... fields used below are not declared in this class and are inherited.
		/// </summary>
		static readonly IValidatableValue<TUserScreen?> m_StartingScreen =
			new ValidatableValue<TUserScreen?>();

		/// <summary>
		/// Both AccessRolesErrors and CardNumbersErrors return this field, so the two properties
		/// expose one and the same object.
		/// </summary>
		static readonly IValidatableValue<Void?> m_NullableVoid =
			new ValidatableValue<Void?>();

		/// <summary>
		/// This and the two collections below start empty, and nothing in this class adds to them.
		/// Being static and returned directly, anything a caller adds would appear on every later
		/// read.
		/// </summary>
		static readonly ObservableCollection<ILoginCardNumber> m_LoginCardNumbers =
			new ObservableCollection<ILoginCardNumber>();

		static readonly ObservableCollection<IUserWorkPlace> m_UserWorkPlaces =
			new ObservableCollection<IUserWorkPlace>();

		static readonly ObservableCollection<ISoundTrigger> m_SoundTriggers =
			new ObservableCollection<ISoundTrigger>();

		public static NullUser Instance { get; private set; }
		/// <summary>
		/// Static field initializers run before this body, so the shared value objects and
		/// collections already exist when Instance is built. Instance has a private setter and is
		/// assigned only here.
		/// </summary>
		static NullUser()
		{
			Instance = new NullUser();
		}

		/// <summary>
		/// ChequeName, FullName, INN, Password and UserLoginName all return the one inherited
		/// string value object.
		/// </summary>
		public IValidatableValue<string> ChequeName { get { return m_ValueStringEmpty; } }
		public IValidatableValue<Id<CPayMode>> DefaultPayMode { get { return m_ValuePayModeId; } }
		public IValidatableValue<string> FullName { get { return m_ValueStringEmpty; } }
		public IValidatableValue<string> INN { get { return m_ValueStringEmpty; } }
		/// <summary>
		/// IsOperator, IsLocked, AutoCheque, DefaultOrderBySum, CanEditPermissions and
		/// CheckIsReadyToScan all return the same inherited nullable-bool object.
		/// </summary>
		public IValidatableValue<bool?> IsOperator { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<string> Password { get { return m_ValueStringEmpty; } }
		public IValidatableValue<string> UserLoginName { get { return m_ValueStringEmpty; } }
		public IValidatableValue<bool?> IsLocked { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> AutoCheque { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<bool?> DefaultOrderBySum { get { return m_ValueNullableBoolFalse; } }
		public IValidatableValue<TUserScreen?> StartingScreen { get { return m_StartingScreen; } }
		public IValidatableValue<Void?> AccessRolesErrors { get { return m_NullableVoid; } }
		public IValidatableValue<Void?> CardNumbersErrors { get { return m_NullableVoid; } }
		public IValidatableValue<bool?> CanEditPermissions { get { return m_ValueNullableBoolFalse; } }

		public ObservableCollection<ILoginCardNumber> LoginCardNumbers { get { return m_LoginCardNumbers; } }
		public ObservableCollection<Id<CScanner>> AppropriateScannersForCheck { get { return m_ListScannerId; } }
		public ObservableCollection<Id<CPayMode>> AppropriateDefaultPayModes { get { return m_ListPayModeId; } }
		public ObservableCollection<Id<CAccessRole>> AppropriateAccessRoles { get { return m_ListAccessRoleId; } }
		public ObservableCollection<Id<CWorkPlace>> PermittedWorkPlaces { get { return m_ListWorkPlaceId; } }
		public ObservableCollection<IUserWorkPlace> UserWorkPlaces { get { return m_UserWorkPlaces; } }
		public ObservableCollection<ISoundTrigger> SoundTriggers { get { return m_SoundTriggers; } }
		public IValue<bool?> CheckIsReadyToScan { get { return m_ValueNullableBoolFalse; } }
		/// <summary>
		/// Returns void, so unlike the methods below it gives the caller no sign that no scanner
		/// was set.
		/// </summary>
		public void SetScanner(Id<CScanner> Scanner) { }
		/// <summary>
		/// Every method from here to the end returns RES_ERROR_METHOD_NOT_IMPLEMENTED whatever its
		/// arguments, so an Index or string passed in is never read.
		/// </summary>
		public CoreCli.Result AddLoginCardNumber() { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemoveLoginCardNumber(uint Index) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result AddAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemoveAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result AddPermittedWorkPlaces(Id<CWorkPlace> WorkPlace) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result RemovePermittedWorkPlaces(Id<CWorkPlace> WorkPlace) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetChequeName(string ChequeName) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetDefaultPayMode(Id<CPayMode> DefaultPayMode) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetFullName(string FullName) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetINN(string INN) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetIsOperator(bool? IsOperator) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetPassword(string Password) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetUserLoginName(string UserLoginName) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetLoginCardNumber(uint Index, string LoginCardNumber) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetIsLocked(bool? IsLocked) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetAutoCheque(bool? AutoCheque) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetDefaultOrderBySum(bool? DefaultOrderBySum) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
		public CoreCli.Result SetStartingScreen(TUserScreen? UserScreen) { return (CoreCli.Result)CoreCli.ResCode.RES_ERROR_METHOD_NOT_IMPLEMENTED; }
	}
}
