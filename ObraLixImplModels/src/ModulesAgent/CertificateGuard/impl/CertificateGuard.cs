namespace ObraLixImpl.Models.ModulesAgent.CertificateGuard.impl
{
    using System;

    using Catel;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.Values.common.Value;
    using CoreCs.Services;

    using VelveTo.ModulesAgent;
    using VelveTo.ModulesAgent.CertificateGuard;

    using ObraLix.Models.ModulesAgent.CertificateGuard;
    using ObraLix.Models.TheChief;

    using TActivationState = VelveTo.ModulesAgent.TActivationState;

    /// <summary>
    ///     Defines the <see cref="CertificateGuard" />
    /// </summary>
    internal class CertificateGuard : ICertificateGuard
    {
        /// <summary>
        /// GasKit certificate Guard manager
        /// </summary>
        private readonly IGkCertificateGuard m_GkCertificateGuard;

        /// <summary>
        /// GasKit information
        /// </summary>
        private readonly IGasKitInfo m_GasKitInfo;

        /// <summary>
        /// Dispatcher   - для обновления данных из потоков, отличных от потока Gk менеджеров
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// manager logger
        /// </summary>
        private readonly ILog m_Log;

        #region Events

        /// <summary>
        /// <see cref="ICertificateGuard.GotActivationResult" />
        /// </summary>
        public event EventHandler<GotActivationResultEventArgs> GotActivationResult = new EventHandler<GotActivationResultEventArgs>((s, e) => { });

        #endregion

        #region Properties Property Methods

        /// <summary>
        /// backing filed for <see cref="ActivationState" />
        /// </summary>
        private readonly DispatcherEditableValue<TActivationState> m_ActivationState = new DispatcherEditableValue<TActivationState>();

        /// <summary>
        /// backing filed for <see cref="CanActivateGasKit" />
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanActivateGasKit = new ValidatableValue<Result?>();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateGuard"/> class.
        /// </summary>
        /// <param name="GkCertificateGuard"><see cref="IGkCertificateGuard" /></param>
        /// <param name="GasKitInfo"><see cref="IGasKitInfo" /></param>
        /// <param name="DispatcherService"><see cref="IDispatcherService" /></param>
        public CertificateGuard(IGkCertificateGuard GkCertificateGuard, IGasKitInfo GasKitInfo,
            IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull(() => GkCertificateGuard);
            Argument.IsNotNull(() => DispatcherService);
            Argument.IsNotNull(() => Log);

            m_GkCertificateGuard = GkCertificateGuard;
            m_GasKitInfo = GasKitInfo;
            m_DispatcherService = DispatcherService;
            m_Log = Log;

            //-------------------
            // подписки на события
            //-------------------

            m_GkCertificateGuard.ActivationStateChanged +=
                GkCertificateGuardOnActivationStateChanged;

            m_GkCertificateGuard.GotActivationResult +=
                GkCertificateGuardOnGotActivationResult;

            // инициализация состояния активации
            m_ActivationState.Value = m_GkCertificateGuard.GetCurrentActivationState();

            // инициализация возможности активации лицензии
            m_GkCertificateGuard.GetCanActivateGasKit(m_CanActivateGasKit);
        }

        #region Properties

        /// <summary>
        /// <see cref="ICertificateGuard.ActivationState" />
        /// </summary>
        public IValue<TActivationState> ActivationState
        {
            get { return m_ActivationState; }
        }

        /// <summary>
        /// <see cref="ICertificateGuard.CanActivateGasKit" />
        /// </summary>
        public IValue<Result?> CanActivateGasKit
        {
            get { return m_CanActivateGasKit; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// <see cref="ICertificateGuard.ActivateGasKit" />
        /// </summary>
        public Result ActivateGasKit(string ActivationCode, string ActivatorUrl)
        {
            return m_GkCertificateGuard.ActivateGasKit(ActivationCode, ActivatorUrl);
        }

        /// <summary>
        /// <see cref="ICertificateGuard.MakeOnlineCheckNow" />
        /// </summary>
        public Result MakeOnlineCheckNow()
        {
            return m_GkCertificateGuard.MakeOnlineCheckNow();
        }

        /// <summary>
        ///     <see cref="IDisposable.Dispose" />
        /// </summary>
        public void Dispose()
        {
            m_GkCertificateGuard.ActivationStateChanged -=
                GkCertificateGuardOnActivationStateChanged;

            m_GkCertificateGuard.GotActivationResult -=
                GkCertificateGuardOnGotActivationResult;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// обработка событий менеджера GkCertificateGuard об изменении статутса активации GasKit
        /// </summary>
        private void GkCertificateGuardOnActivationStateChanged(object Sender,
        ActivationStateChangedEventArgs StateChangedEventArgs)
        {
            m_DispatcherService.Invoke(
                () =>
                {
                    ActivationStateChangeHandler();
                });
        }

        /// <summary>
        /// обработка событий менеджера получения результата выполнения команды 
        /// GasKit Activator - срабатывает один раз после выполнения команды, неважно какой
        /// </summary>
        private void GkCertificateGuardOnGotActivationResult(object Sender,
            GotActivationResultEventArgs ActivationResultEventArgs)
        {
            m_DispatcherService.Invoke(
                () =>
                    GotActivationResult(this,
                        ActivationResultEventArgs));
        }


        /// <summary>
        /// обработка события изменнения статуса активации GasKit
        /// </summary>
        private void ActivationStateChangeHandler()
        {
            // состояние активации
            m_ActivationState.Value = m_GkCertificateGuard.GetCurrentActivationState();

            // доступность активации
            m_GkCertificateGuard.GetCanActivateGasKit(m_CanActivateGasKit);

            // перечитать информацию о GasKit
            m_GasKitInfo.UpdateGasKitInfo();
        }
        #endregion
    }
}
