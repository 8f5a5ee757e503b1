/*
 * Disposable service with three dialog calls, each returning a bool for logout, close or
 * POS-session open.
 */
using System;

namespace ObraLix.Services.ConfigurationSession
{
    public interface ISessionService : IDisposable
    {
       bool ShowLogoutSessionDialog();
       bool ShowCloseSessionDialog();
       bool ShowOpenPosSessionDialog();
    }
}
