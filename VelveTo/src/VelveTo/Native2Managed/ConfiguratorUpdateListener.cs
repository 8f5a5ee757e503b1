/*
 * Receives state notices from the native configuration server through the AgentStateUpdateNotify
 * override and turns each of seven notice kinds, told apart by their GkAgentCalls codes, into a
 * .NET event on this listener. Each notice is first traced through m_Log and then passed to a
 * Handle method, which calls the matching raise_ method. A raise_ method reads the event delegate
 * once into a local and calls it only when there is at least one subscriber. Most events carry
 * EventArgs.Empty, so subscribers learn only that a state changed; password notices use
 * PasswordStateChangedEventArgs instead. The logger given to the constructor is passed to the base
 * listener.
 */
using System;

using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Configurator;

namespace VelveTo.Native2Managed
{
	//****************************************************************************
	/// <summary>
	///   Слушатель обновления состояния сервера конфигурирования.
	/// </summary>
	public partial class ConfiguratorUpdateListener : 
		AgentUpdateListener<ConfiguratorUpdateArg>
	{
		//==========================================================================
		/// <summary>
		///   Инициализирует слушатель обновления состояния сервера конфигурирования.
		/// </summary>
		/// <param name="Log">Логгер для трассировки сообщений.</param>
		public ConfiguratorUpdateListener(IGkLog Log)
			:base(Log)
		{
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения флага применимости конфигурации.
		/// </summary>
		public event EventHandler<EventArgs> ApplyStateChanged;
		/// <summary>
		/// Calls ApplyStateChanged with the given sender and arguments; when nobody has subscribed,
		/// nothing happens. The method is protected, so derived listeners can raise the event as
		/// well.
		/// </summary>
		protected void raise_ApplyStateChanged(object value0, EventArgs value1)
		{
			// The delegate is read into a local before the check. If another thread removes the
			// last handler between the null check and the call, the call still uses a non-null
			// delegate instead of failing with a null reference.
			EventHandler<EventArgs> handler = ApplyStateChanged;
			if (handler != null)
			{
				// Handlers run synchronously on the thread that delivered the notice. An exception
				// thrown by a handler leaves this method and then AgentStateUpdateNotify.
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения флага возможности отмены начатого редактирования.
		/// </summary>
		public event EventHandler<EventArgs> CanCancelEditingStateChanged;
		/// <summary>
		/// Follows the same copy-check-invoke pattern as raise_ApplyStateChanged, for the flag that
		/// says whether the started editing can be cancelled.
		/// </summary>
		protected void raise_CanCancelEditingStateChanged(object value0, EventArgs value1)
		{
			EventHandler<EventArgs> handler = CanCancelEditingStateChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения флага возможности редактирования конфигурации.
		/// </summary>
		public event EventHandler<EventArgs> EditStateChanged;
		/// <summary>
		/// Same copy-check-invoke pattern, for the flag that says whether the configuration can be
		/// edited at all.
		/// </summary>
		protected void raise_EditStateChanged(object value0, EventArgs value1)
		{
			EventHandler<EventArgs> handler = EditStateChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения состояния доступа к редактированию разделов
		///   конфигурации.
		/// </summary>
		public event EventHandler<EventArgs> SectionAccessChanged;
		/// <summary>
		/// Same pattern, for changes in which configuration sections may be edited.
		/// </summary>
		protected void raise_SectionAccessChanged(object value0, EventArgs value1)
		{
			EventHandler<EventArgs> handler = SectionAccessChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения ревизии конфигурации.
		/// </summary>
		public event EventHandler<EventArgs> RevisionChanged;
		/// <summary>
		/// Same pattern, raised for an ordinary revision change.
		/// </summary>
		protected void raise_RevisionChanged(object value0, EventArgs value1)
		{
			EventHandler<EventArgs> handler = RevisionChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие сброса ревизии конфигурации.
		/// </summary>
		public event EventHandler<EventArgs> RevisionReset;
		/// <summary>
		/// Kept apart from RevisionChanged because gcConfiguratorRevisionReset has its own case, so
		/// subscribers can tell a reset from an ordinary revision change.
		/// </summary>
		protected void raise_RevisionReset(object value0, EventArgs value1)
		{
			EventHandler<EventArgs> handler = RevisionReset;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Событие изменения информации о паролях конфигурации.
		/// </summary>
		public event EventHandler<PasswordStateChangedEventArgs> PasswordStateChanged;
		/// <summary>
		/// Unlike the other raise methods, this one passes a PasswordStateChangedEventArgs through
		/// to subscribers unchanged.
		/// </summary>
		protected void raise_PasswordStateChanged(object value0, PasswordStateChangedEventArgs value1)
		{
			EventHandler<PasswordStateChangedEventArgs> handler = PasswordStateChanged;
			if (handler != null)
			{
				handler(value0, value1);
			}
		}

		//==========================================================================
		/// <summary>
		///   Обрабатывает приходящие из серверной части уведомления об 
		///   изменении состояний.
		/// </summary>
		/// <param name="KindOfUpdate">
		///   Тип уведомления об изменении состояния.
		/// </param>
		/// <param name="Data">
		///   Информация об изменении состояния.
		/// </param>
		/// <param name="DataSize">Длина информации об изменении состояния.</param>
		protected unsafe override void AgentStateUpdateNotify(int KindOfUpdate, 
			byte* Data, int DataSize)
		{
			// определяем тип обновления и вызываем соответствующий метод
			switch (KindOfUpdate) 
			{
			//******************************************
			// обновление информации о доступе к разделам
			case GkAgentCalls.gcConfiguratorSectionAccessChanged:
				// Every case traces the notice name before dispatching it, so the log records the
				// notice even when no one has subscribed to the resulting event.
				m_Log.Trace("AgentStateUpdateNotify: " 
					+ "gcConfiguratorSectionAccessChanged");
				// Dispatch runs on the calling thread, so the event has fired before
				// AgentStateUpdateNotify returns.
				HandleSectionAccessChanged(Data, DataSize);
				break;

			//*****************************************
			// об изменении флага редактируемости
			case GkAgentCalls.gcConfiguratorCanEditConfigurationStateChanged:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorCanEditConfigurationStateChanged");
				// The edit, cancel and apply flags each arrive as a separate notice kind, so a
				// subscriber to one event is not woken by changes to the others.
				HandleEditStateChanged(Data, DataSize);
				break;

			//****************************
			// об изменении пароля
			case GkAgentCalls.gcConfiguratorPasswordStateChanged:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorPasswordStateChanged");
				// This is the only route by which PasswordStateChanged is raised.
				HandlePasswordStateChanged(Data, DataSize);
				break;

			//********************************************
			// об изменении возможности происвести ввод в эксплуатацию
			case GkAgentCalls.gcConfiguratorCanApplyConfigurationStateChanged:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorCanApplyConfigurationStateChanged");
				HandleApplyStateChanged(Data, DataSize);
				break;

			//*******************************************************
			// об изменении возможности происвести отмену редактирования
			case GkAgentCalls.gcConfiguratorCanCancelStateChanged:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorCanCancelStateChanged");
				HandleCanCancelEditingStateChanged(Data, DataSize);
				break;

			//******************************
			// об изменении ревизии конфигурации
			case GkAgentCalls.gcConfiguratorRevisionChanged:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorRevisionChanged");
				HandleRevisionChanged(Data, DataSize);
				break;

			//******************************
			// об сбросе ревизии конфигурации
			case GkAgentCalls.gcConfiguratorRevisionReset:
				m_Log.Trace("AgentStateUpdateNotify: "
					+ "gcConfiguratorRevisionReset");
				// This is the last listed kind. The switch has no default branch, so any other
				// KindOfUpdate falls through with no trace and no event.
				HandleRevisionReset(Data, DataSize);
				break;
			}
		}

		//==========================================================================
		/// <summary>
		///   Обрабатывает приходящие из серверной части уведомления об 
		///   изменении состояний флага редактируемости конфигурации.
		/// </summary>
		/// <param name="Data">
		///   Информация об изменении состояния.
		/// </param>
		/// <param name="DataSize">Длина информации об изменении состояния.</param>
		protected unsafe void HandleEditStateChanged(byte* Data, int DataSize)
		{
			// Uses this listener as the sender and EventArgs.Empty as the arguments, so
			// subscribers receive no flag value with the event.
			raise_EditStateChanged(this, System.EventArgs.Empty);
		}

		//==========================================================================
		/// <summary>
		///   Обрабатывает приходящие из серверной части уведомления об 
		///   изменении состояний флага возможности отмены 
		///   редактирования конфигурации.
		/// </summary>
		/// <param name="Data">
		///   Информация об изменении состояния.
		/// </param>
		/// <param name="DataSize">Длина информации об изменении состояния.</param>
		protected unsafe void HandleCanCancelEditingStateChanged(byte* Data, 
			int DataSize)
		{
			// Raises CanCancelEditingStateChanged with this listener as the sender and empty
			// arguments; the content of Data is not forwarded.
			raise_CanCancelEditingStateChanged(this, System.EventArgs.Empty);
		}

		//==========================================================================
		/// <summary>
		///   Обрабатывает приходящие из серверной части уведомления об 
		///   изменении состояний информации о доступе к разделам.
		/// </summary>
		/// <param name="Data">
		///   Информация об изменении состояния.
		/// </param>
		/// <param name="DataSize">Длина информации об изменении состояния.</param>
		protected unsafe void HandleSectionAccessChanged(byte* Data, int DataSize)
		{
			// Raises SectionAccessChanged with empty arguments; subscribers are told only that
			// section access changed, not which section.
			raise_SectionAccessChanged(this, System.EventArgs.Empty);
		}

		//==========================================================================
		/// <summary>
		///   Обрабатывает приходящие из серверной части уведомления об 
		///   изменении состояний о сбросе ревизии
		/// </summary>
		/// <param name="Data">
		///   Информация об изменении состояния.
		/// </param>
		/// <param name="DataSize">Длина информации об изменении состояния.</param>
		protected unsafe void HandleRevisionReset(byte* Data, int DataSize)
		{
			// Raises RevisionReset with this listener as the sender and EventArgs.Empty.
			raise_RevisionReset(this, System.EventArgs.Empty);
		}
	}
}
