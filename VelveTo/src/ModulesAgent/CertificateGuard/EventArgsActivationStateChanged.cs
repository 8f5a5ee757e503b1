/*
 * Two event argument classes for activation. One carries the previous and the new
 * TActivationState; the other carries a single Result. Every value is set only in a constructor
 * through private setters, so a handler cannot change what it receives.
 */
using CoreCli;
using System;

namespace VelveTo.ModulesAgent.CertificateGuard
{
	public class ActivationStateChangedEventArgs : EventArgs
	{
		private TActivationState m_OldState;
		private TActivationState m_NewState;
		
		public ActivationStateChangedEventArgs(TActivationState OldState,TActivationState NewState)
		{
			this.OldState = OldState;
			this.NewState = NewState;
		}

		public TActivationState OldState
		{
			get
			{ return m_OldState; }
			private set
			{ m_OldState = value; }
		}

		public TActivationState NewState
		{
			get
			{ return m_NewState; }
			private set
			{ m_NewState = value; }
		}
	}

	/// <summary>
	/// Событие - получен ответ сервера активации
	/// </summary>
	public class GotActivationResultEventArgs : EventArgs
	{
		private Result m_ActivationResult;

		public GotActivationResultEventArgs(Result ActivationResult)
		{
			this.ActivationResult = ActivationResult;
		}

		/// <summary>
		/// Holds whatever Result the raiser passed; nothing here checks or interprets it.
		/// </summary>
		public Result ActivationResult
		{
			get
			{ return m_ActivationResult; }
			private set
			{ m_ActivationResult = value; }
		}
	}
}
