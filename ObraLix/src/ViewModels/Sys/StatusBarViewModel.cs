/*
 * Drives the status bar. The status service's Changed event is passed through the dispatcher
 * service to StatusChanged, which either shows the current message for a time chosen by its level
 * or hides it. A one-second DispatcherTimer counts down the remaining seconds; when the count runs
 * out, it hides the message, stops itself and calls Reset on the status service. Message text and
 * level come straight from the status service, while visibility and the background brush are kept
 * here.
 */
using System;
using System.Windows.Media;
using System.Windows.Threading;
using CoreCli;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using ObraLix.Services.Status;
using Catel;
using Catel.Data;
using JetBrains.Annotations;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Sys
    {
    /// <summary>
    /// Вьюмодель панели статуса
    /// </summary>
    public class StatusBarViewModel : GkViewModelBase
        {
        #region Fields

        // Статус
        private readonly IStatusService m_StatusService;/// Сервис статуса

        // Сервис
        private readonly IDispatcherService m_DispatcherService;

        // Таймер
        private readonly DispatcherTimer m_Timer;/// Для контроля отображения сообщений
        /// <summary>
        /// Decremented on each tick; the message hides on the tick that finds it at zero.
        /// </summary>
        private int m_SecondsLeft;/// Время отображения

        // Параметры
        private readonly DispatcherEditableValue<bool> m_IsAlertVisible = new DispatcherEditableValue<bool>();/// Видимость сообщения

        #endregion



        #region Properties



        /// <summary>
        /// Тип сообщения
        /// <para/> Привязка: к элементу MessageType в общем файле
        /// </summary>
        public IValue<EventLevels> MessageType { get { return m_StatusService.MessageType; } }
        /// <summary>
        /// Сообщение
        /// </summary>
        [UsedImplicitly]
        public IValue<string> AlertMessage { get { return m_StatusService.AlertMessage; } }
        /// <summary>
        /// Видимость сообщения
        /// </summary>
        [UsedImplicitly]
        public IValue<bool> IsAlertVisible { get { return m_IsAlertVisible; } }
        /// <summary>
        /// Цвет сообщения
        /// </summary>
        public static readonly PropertyData BackgroundBrushProperty = RegisterProperty<StatusBarViewModel, Brush>(model => model.BackgroundBrush);
        /// <summary>
        /// Set in ShowMessage from the level of the message being shown.
        /// </summary>
        public Brush BackgroundBrush
        {
            get { return GetValue<Brush>(BackgroundBrushProperty); }
            private set { SetValue(BackgroundBrushProperty, value); }
        }

        #endregion Properties



        #region Constructor & destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DispatcherService">Диспетчер сервис</param>
        /// <exception cref="ArgumentNullException">Параметры не должны быть null</exception>
        public StatusBarViewModel(IStatusService StatusService, IDispatcherService DispatcherService, IGkCommandFactory GkCommandFactory)
            {
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("StatusService", StatusService);

            m_DispatcherService = DispatcherService;
            m_StatusService     = StatusService;

            // Ticks once a second and starts enabled; with m_SecondsLeft still 0, the first tick
            // hides the alert, stops the timer and calls Reset on the status service.
            m_Timer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(1) };
            m_Timer.Tick      += TimerOnTick;
            m_Timer.IsEnabled =  true;

            // Detached again in OnClosed, together with the timer handler.
            m_StatusService.Changed += OnStatusChanged;

            // Команды
            RegisterCommand(Reaction = GkCommandFactory.CreateCommand(OnReactionExecute, "Reaction").Build());
            }

        #endregion Constructor & destructor



        #region Commands

            #region Reaction

        public ICommand Reaction { get; private set; }
        private Result OnReactionExecute()
            {
            // Delegates the reaction entirely to the status service.
            m_StatusService.DoReaction();
            return ResCode.Ok;
            }

            #endregion Reaction

        #endregion Commands



        #region Status Handling

        private void OnStatusChanged(object Sender, StatusServiceMessageChangedEventArgs E)
            {
            // The status is read later on the dispatcher, not from the event arguments, so the
            // MessageType current at that moment decides what is shown.
            m_DispatcherService.BeginInvoke(StatusChanged);
            }

        private void StatusChanged()
            {
            if (NeedToShowMessage())
                {
                ShowMessage();
                }
            else
                {
                HideMessage();
                }
            }
        private bool NeedToShowMessage()
            {
            // Only Undefined maps to zero, so every other level, including unlisted values, shows
            // the message.
            return GetTimeToShow(MessageType.Value) > 0;
            }
        private void HideMessage()
            {
            m_IsAlertVisible.Value = false;
            }

    private Brush MessageTypeToColor(EventLevels EventLevel)
      {
      // Fixed colours per level, with a vertical two-colour gradient for Critical and a fallback
      // colour for unlisted values.
      switch (EventLevel)
        {
          case EventLevels.Undefined:
            return new SolidColorBrush(Color.FromArgb(255, 130, 130, 130));
          case EventLevels.Info:
            return new SolidColorBrush(Color.FromArgb(255, 80, 178, 59));
          case EventLevels.Warning:
            return new SolidColorBrush(Color.FromArgb(255, 202, 117, 0));
          case EventLevels.Error:
            return new SolidColorBrush(Color.FromRgb(200, 50, 50));
          case EventLevels.Critical:
            return new LinearGradientBrush(Color.FromRgb(250, 0, 0), Color.FromRgb(200, 0, 0), 90.0);
          default:
            return new SolidColorBrush(Color.FromRgb(200, 200, 200));
          }
      }

      private void ShowMessage()
            {
            // A new message restarts the countdown and re-enables the timer, even if an earlier
            // message is still shown.
            m_SecondsLeft = GetTimeToShow(MessageType.Value);
            m_IsAlertVisible.Value = true;

            m_Timer.IsEnabled = true;
            BackgroundBrush = MessageTypeToColor(MessageType.Value);
            }

        /// <summary>
        /// Calculate time to show msg
        /// </summary>
        private int GetTimeToShow(EventLevels EventLevel)
            {
            // Example: Warning gives 7, so the ticks that see 7 down to 1 keep the message, and
            // the eighth tick after showing hides it.
            switch (EventLevel)
                {
                case EventLevels.Undefined:
                    return 0;
                case EventLevels.Info:
                    return 5;
                case EventLevels.Warning:
                    return 7;
                case EventLevels.Error:
                    return 10;
                case EventLevels.Critical:
                    return 10;
                default:
                    return 10;
                }
            }

        #endregion Status Handling



        #region Timer

        private void TimerOnTick(object Sender, EventArgs Args)
            {
            // The check uses post-decrement: the tick that sees 0 hides the message, the count
            // then drops to -1, and the timer is stopped.
            if (m_SecondsLeft-- == 0)
                {
                HideMessage();
                m_Timer.IsEnabled = false;

                // Tells the status service that the display time is over.
                m_StatusService.Reset();
                }
            }

        #endregion Timer

        protected override void OnClosed(bool? result)
            {
            // Stops the timer and detaches both handlers, so neither the timer nor the status
            // service keeps calling into the closed view model.
            m_Timer.IsEnabled =  false;
            m_Timer.Tick      -= TimerOnTick;

            m_StatusService.Changed -= OnStatusChanged;

            base.OnClosed(result);
            }
        }
    }
