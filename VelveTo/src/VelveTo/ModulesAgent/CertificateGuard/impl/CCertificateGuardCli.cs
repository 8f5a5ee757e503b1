/*
 * Wraps a native certificate-guard manager pointer for managed callers and exposes
 * activation-state and activation-result events, raised through the protected raise_ methods. The
 * pointer is stored as given; every disposal path here ends by suppressing finalization.
 */
using System;
using Selsavio.Guard;
using CoreCli.Log;

namespace VelveTo.ModulesAgent.CertificateGuard.impl
{
	internal partial class CCertificateGuardCli : IGkCertificateGuard, IDisposable
	{
		public virtual event EventHandler<ActivationStateChangedEventArgs> ActivationStateChanged;
		public virtual event EventHandler<GotActivationResultEventArgs> GotActivationResult;

		/// <summary>
		/// Native manager pointer passed in by CModulesAgentCli, which obtains it from the same
		/// native agent.
		/// </summary>
		private unsafe IGasKitCertificateGuardManager *m_Manager;

		public unsafe CCertificateGuardCli( IGasKitCertificateGuardManager *Manager, IGkLog Log )
		{
			m_Manager = Manager;
		}
        ~CCertificateGuardCli()
        {
            Dispose( false );
        }

		protected virtual void raise_ActivationStateChanged( object value0, ActivationStateChangedEventArgs value1 )
		{
			// The handler is copied to a local first, so a subscriber removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			EventHandler<ActivationStateChangedEventArgs> eh_Local = ActivationStateChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}

		protected virtual void raise_GotActivationResult( object value0, GotActivationResultEventArgs value1 )
		{
			// Same local-copy pattern as raise_ActivationStateChanged.
			EventHandler<GotActivationResultEventArgs> eh_Local = GotActivationResult;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}

        protected virtual void Dispose( bool DisposeManaged )
        {
            if ( DisposeManaged )
            {
                GC.SuppressFinalize( this );
            }
            else
            {
                Dispose();
            }
        }        


        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
	}
}
