/*
 * Exposes an authorization state that the constructor sets once to a fixed enum member.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Authorization;

namespace GasKitUI.ViewModels
{
  [ExcludeFromCodeCoverage]
  internal class DesignConnectionViewModel
  {
    public AuthorizationState CurrentState { get; set; }

    public DesignConnectionViewModel()
    {
      CurrentState = AuthorizationState.AllowGase_State3;
    }
  }
}
