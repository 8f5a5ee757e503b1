using System;
using System.Windows;
using System.Windows.Data;

namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// Определяет класс, прослушивающий события изменения свойст указанного DependencyObject.
    /// </summary>
    public sealed class DependencyPropertyChangesListener : DependencyObject, IDisposable
    {
        /// <summary>
        /// Определяет свойство, отвечающее за отслеживание изменения значения свойства.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                name: "Value",
                propertyType: typeof(object),
                ownerType: typeof(DependencyPropertyChangesListener),
                typeMetadata: new FrameworkPropertyMetadata(
                    defaultValue: null,
                    propertyChangedCallback: OnPropertyChanged));

        /// <summary>
        /// Определяет обработчик события изменения значения свойства.
        /// </summary>
        private EventHandler<ValueChangedEventArgs> onOutsidePropertyChanged = delegate { };

        /// <summary>
        /// Создает экземпляр класса DependencyPropertyChangesListener.
        /// </summary>
        /// <param name="PropertySource">Отслеживаемый DependencyObject.</param>
        /// <param name="Property">Отслеживаемое свойство.</param>
        /// <param name="UserState">Пользовательское свойство.</param>
        public DependencyPropertyChangesListener(
            DependencyObject PropertySource,
            DependencyProperty Property,
            object UserState = null)
        {
            Catel.Argument.IsNotNull("PropertySource", PropertySource);
            Catel.Argument.IsNotNull("Property", Property);

            Source = PropertySource;
            this.Property = Property;
            this.UserState = UserState;

            var binding = BindingCreator.CreateBinding(Property, PropertySource, BindingMode.OneWay);
            BindingOperations.SetBinding(this, ValueProperty, binding);
        }

        /// <summary>
        /// Определяет событие изменения значения свойства.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged
        {
            add
            {
                EventHandler<ValueChangedEventArgs> original, priorHandler;

                original = onOutsidePropertyChanged;
                do
                {
                    priorHandler = original;
                    var newValue = (EventHandler<ValueChangedEventArgs>)Delegate.Combine(priorHandler, value);
                    original = System.Threading.Interlocked
                                     .CompareExchange(ref onOutsidePropertyChanged, newValue, priorHandler);
                }
                while (original != priorHandler);
            }

            remove
            {
                EventHandler<ValueChangedEventArgs> original, priorHandler;

                original = onOutsidePropertyChanged;
                do
                {
                    priorHandler = original;
                    var newValue = (EventHandler<ValueChangedEventArgs>)Delegate.Remove(priorHandler, value);
                    original = System.Threading.Interlocked
                                     .CompareExchange(ref onOutsidePropertyChanged, newValue, priorHandler);
                }
                while (original != priorHandler);
            }
        }

        /// <summary>
        /// Определяет отслеживаемый DependencyObject.
        /// </summary>
        public DependencyObject Source
        {
            get;
            private set;
        }

        /// <summary>
        /// Определяет отслеживаемое свойство.
        /// </summary>
        public DependencyProperty Property
        {
            get;
            private set;
        }

        /// <summary>
        /// Определяет пользовательское свойство, свзанное с отслеживаемым свойством. 
        /// Может быть использовано в логике вызвающего класса.
        /// </summary>
        public object UserState
        {
            get;
            private set;
        }

        /// <summary>
        /// Определяет текущее значение свойства.
        /// </summary>
        public object Value
        {
            get
            {
                return GetValue(ValueProperty);
            }
        }

        /// <summary>
        /// Освобождает все ресурсы занятые объектом.
        /// </summary>
        public void Dispose()
        {
            BindingOperations.ClearBinding(this, ValueProperty);
            Source = null;
            Property = null;
        }

        /// <summary>
        /// Обработчик изменения значения отслеживаемого свойства.
        /// Вызывает событие изменения значения.
        /// </summary>
        /// <param name="D">Источник события.</param>
        /// <param name="E">Параметры события.</param>
        private static void OnPropertyChanged(DependencyObject D, DependencyPropertyChangedEventArgs E)
        {
            var changesListener = D as DependencyPropertyChangesListener;
            if (changesListener == null)
            {
                return;
            }

            changesListener.onOutsidePropertyChanged(
                changesListener,
                new ValueChangedEventArgs(E, changesListener.UserState));
        }
    }
}
