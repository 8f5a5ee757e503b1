using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Screens.Sys;

namespace ObraLix.ViewModels.Sys
{
    public class ConnectionViewModel
        : GkViewModelBase
    {
        public ConnectionViewModel(IConnectionScreen ConnectionScreen)
        {
            Catel.Argument.IsNotNull("ConnectionScreen", ConnectionScreen);

            this.ConnectionScreen = ConnectionScreen;

            //Задать
            CurrentState =
                ConnectionScreen.AuthorizationState.State;
            //Зарегистрировать слежение
            //за
            //состоянием
            //авторизации
            ConnectionScreen
                .AuthorizationState
                .AuthorizationStateUpdated
                +=
                AuthorizationStateOnAuthorizationStateUpdated;
        }

        /// <see cref="WpfViewModelBase"/>
        protected override void OnClosed(bool? result)
        {
            //Отменить
            //слежение
            //за
            //состоянием
            //авторизации
            ConnectionScreen
                .AuthorizationState
                .AuthorizationStateUpdated
                -=
                AuthorizationStateOnAuthorizationStateUpdated;

            base.OnClosed(result);
        }

        /// <summary>
        /// Изменилось состояние
        /// авторизации
        /// в процессе
        /// установления связи
        /// с сервером
        /// </summary>
        private void AuthorizationStateOnAuthorizationStateUpdated(
            object Sender,
            AuthorizationClientUpdateArgs ClientUpdateArgs)
        {
            CurrentState
                =
                ClientUpdateArgs.NewState;
        }

        /// <summary>
        /// Интерфейс
        /// окна
        /// соединения
        ///  с сервером
        /// </summary>
        private IConnectionScreen ConnectionScreen
        {
            get { return GetValue<IConnectionScreen>(ConnectionScreenProperty); }
            set { SetValue(ConnectionScreenProperty, value); }
        }
        /// <summary>
        /// The <see cref="ConnectionScreen" /> property's name.
        /// </summary>
        public static readonly PropertyData ConnectionScreenProperty = RegisterProperty("ConnectionScreen", typeof(IConnectionScreen));

        /// <summary>
        /// Текущее состояние
        /// авторизации
        /// на сервере
        /// </summary>
        public AuthorizationState CurrentState
        {
            get { return GetValue<AuthorizationState>(CurrentStateProperty); }
            set { SetValue(CurrentStateProperty, value); }
        }
        /// <summary>
        /// The <see cref="CurrentState" /> property's name.
        /// </summary>
        public static readonly PropertyData CurrentStateProperty = RegisterProperty("CurrentState", typeof(AuthorizationState));
    }
}
