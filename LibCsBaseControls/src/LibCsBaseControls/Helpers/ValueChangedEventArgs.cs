using System;
using System.Windows;

namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// Параметры для события изменения значения свойства.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(DependencyPropertyChangedEventArgs E, object UserState = null)
        {
            NewValue = E.NewValue;
            OldValue = E.OldValue;
            this.UserState = UserState;
        }

        /// <summary>
        /// Получает новое значение свойства.
        /// </summary>
        public object NewValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Получает старое значение свойства.
        /// </summary>
        public object OldValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Получает пользовательское (дополнительное) свойство, связанное с отслеживаемым свойством.
        /// </summary>
        public object UserState
        {
            get;
            private set;
        }
    }
}
