/*
 * Declares the editable user model of the configurator. Each setting is exposed as a validatable
 * value with only a getter, so through this interface it changes via its matching Set method,
 * which returns a Result. Card numbers, access roles and permitted workplaces change via Add and
 * Remove methods. The Appropriate collections hold the ids offered as choices, and IUserWorkPlace
 * groups one user's access roles on one workplace.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCli;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Common;
using CoreCs.Values.common.Value;
using VelveTo.UiChief;
using Void = CoreCs.BaseTypes.Void;

namespace ObraLix.Models.Configuration.User
{
  public interface IUser : IConfiguratorModel<CUser>, IValidatableConfiguratorModel, ICheckable
  {
    // валидируемые значения:
    IValidatableValue<String> ChequeName { get; }
    IValidatableValue<Id<CPayMode>> DefaultPayMode { get; }
    IValidatableValue<String> FullName { get; }
    IValidatableValue<String> INN { get; }
    IValidatableValue<String> Password { get; }
    IValidatableValue<String> UserLoginName { get; }
    /// <summary>
    /// Flags are Nullable&lt;Boolean&gt;, and their setters accept null, so an unset value is a
    /// third state next to true and false.
    /// </summary>
    IValidatableValue<Nullable<Boolean>> IsLocked { get; }
    IValidatableValue<Nullable<Boolean>> AutoCheque { get; }
    IValidatableValue<Nullable<Boolean>> DefaultOrderBySum { get; }
    IValidatableValue<Nullable<TUserScreen>> StartingScreen { get; }
    /// <summary>
    /// A Nullable&lt;Void&gt; holds nothing beyond being set or not, so these two members are of
    /// use only for their validation state.
    /// </summary>
    IValidatableValue<Nullable<Void>> AccessRolesErrors { get; }
    IValidatableValue<Nullable<Void>> CardNumbersErrors { get; }
    IValidatableValue<Nullable<Boolean>> CanEditPermissions { get; }
    // Коллекции:
    ObservableCollection<ILoginCardNumber> LoginCardNumbers { get; }
    ObservableCollection<Id<CScanner>> AppropriateScannersForCheck { get; }
    ObservableCollection<Id<CPayMode>> AppropriateDefaultPayModes { get; }
    ObservableCollection<Id<CAccessRole>> AppropriateAccessRoles { get; }
    ObservableCollection<Id<CWorkPlace>> PermittedWorkPlaces { get; }
    // Коллекции элементов обновления:
    ObservableCollection<IUserWorkPlace> UserWorkPlaces { get; }
    ObservableCollection<ISoundTrigger> SoundTriggers { get; }
    // Дополнительные методы обратного вызова:
    void SetScanner(Id<CScanner> Scanner);
    // Методы измменения:
    Result AddLoginCardNumber();
    /// <summary>
    /// Index is a position in LoginCardNumbers. AddLoginCardNumber takes no number, so a card
    /// number is supplied afterwards through SetLoginCardNumber with its index.
    /// </summary>
    Result RemoveLoginCardNumber(UInt32 Index);
    /// <summary>
    /// Roles are added and removed per workplace, matching IUserWorkPlace, which keeps access roles
    /// under a WorkPlaceId.
    /// </summary>
    Result AddAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole);
    Result RemoveAccessRole(Id<CWorkPlace> WorkPlace, Id<CAccessRole> AccessRole);
    Result AddPermittedWorkPlaces(Id<CWorkPlace> WorkPlace);
    Result RemovePermittedWorkPlaces(Id<CWorkPlace> WorkPlace);
    Result SetChequeName(String ChequeName);
    Result SetDefaultPayMode(Id<CPayMode> DefaultPayMode);
    Result SetFullName(String FullName);
    Result SetINN(String INN);
    Result SetPassword(String Password);
    Result SetUserLoginName(String UserLoginName);
    Result SetLoginCardNumber(UInt32 Index, String LoginCardNumber);
    Result SetIsLocked(Nullable<Boolean> IsLocked);
    Result SetAutoCheque(Nullable<Boolean> AutoCheque);
    Result SetDefaultOrderBySum(Nullable<Boolean> DefaultOrderBySum);
    Result SetStartingScreen(Nullable<TUserScreen> UserScreen);
  }

  /// <summary>
  /// Работа кассира на рабочем месте
  /// </summary>
  public interface IUserWorkPlace : IUpdatable
  {
    Id<CUser> UserId { get; }
    Id<CWorkPlace> WorkPlaceId { get; }
    // неактивные роли с ошибками
    ObservableCollection<IValidatableValue<Id<CAccessRole>>> AccessRoles { get; }
    // активные роли без ошибок
    ObservableCollection<Id<CAccessRole>> AccessRolesId { get; }
    IValidatableValue<Nullable<Void>> AccessRolesErrors { get; }
  }
}
