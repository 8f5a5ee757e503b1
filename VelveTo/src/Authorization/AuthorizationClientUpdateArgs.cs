/*
 * Event argument holding the authorization state before and after a change, so a handler can
 * compare OldState with NewState.
 */
using System;

namespace VelveTo.Authorization
{

public class AuthorizationClientUpdateArgs
    : System.EventArgs
{
    public AuthorizationState OldState;
    public AuthorizationState NewState;

    public AuthorizationClientUpdateArgs(AuthorizationState OldState, AuthorizationState NewState)
    { this.OldState = OldState; this.NewState = NewState; }
}

} // namespace VelveTo.Authorization
