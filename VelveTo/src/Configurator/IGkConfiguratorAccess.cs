/*
 * Gate for entering and editing the configurator. The query methods fill updatable holders and
 * also return a Result. EnterPassword and ForgetPassword change the password state, and three
 * events announce access, edit and password changes.
 */
using System;
using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkConfiguratorAccess {
    Result CanAccessConfigurator(IUpdatableValue<Result> Value);
    Result CanEditConfigurator(IUpdatableValue<Result> Value);
    Result IsPasswordNeeded(IUpdatableValue<bool> Value);
    Result IsPasswordOk(IUpdatableValue<bool> Value);
    Result IsChanged(IUpdatableValue<bool> Value);
    Result EnterPassword(string Password);
    Result ForgetPassword();
    event EventHandler CanAccessChanged;
    event EventHandler CanEditChanged;
    event EventHandler PasswordStateChanged;
  }
}
