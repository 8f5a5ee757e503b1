/*
 * Builds WPF Binding objects from a string path, a DependencyProperty or a PropertyPath. The
 * one-way and two-way shortcuts only fix the mode and call CreateBinding. DependencyProperty
 * overloads wrap the property in a PropertyPath and go through the PropertyPath overload. The
 * string and PropertyPath overloads create the Binding and pass it to InitBinding, which copies
 * only arguments that differ from their "not given" value, so omitted settings keep the Binding's
 * own defaults.
 */
using System.Windows;
using System.Windows.Data;

namespace LibCsBaseControls.Helpers
{
    /// <summary>
    /// Класс для создания биндингов
    /// </summary>
    public static class BindingCreator
    {
        /// <summary>
        /// Создает биндинг в режиме OneWay
        /// </summary>
        /// <param name="Path">Свойство</param>
        /// <param name="Source">Источник</param>
        /// <returns>Биндинг</returns>
        public static Binding CreateOneWayBinding(string Path, object Source = null)
        {
            // UpdateSourceTrigger.Default and a null converter are skipped by InitBinding, so only
            // Mode and, if given, Source are written onto the new binding.
            return CreateBinding(Path, Source, BindingMode.OneWay, UpdateSourceTrigger.Default, null);
        }

        /// <summary>
        /// Same as the string overload, but the path is the dependency property itself rather than
        /// a name.
        /// </summary>
        public static Binding CreateOneWayBinding(DependencyProperty Path, object Source = null)
        {
            return CreateBinding(Path, Source, BindingMode.OneWay, UpdateSourceTrigger.Default, null);
        }

        public static Binding CreateOneWayBinding(PropertyPath Path, object Source = null)
        {
            return CreateBinding(Path, Source, BindingMode.OneWay, UpdateSourceTrigger.Default, null);
        }

        /// <summary>
        /// Создает двухсторонний биндинг
        /// </summary>
        /// <param name="Path">Свойство</param>
        /// <param name="Source">Источник</param>
        /// <returns>Биндинг</returns>
        public static Binding CreateTwoWayBinding(string Path, object Source = null)
        {
            // Example: CreateTwoWayBinding("Name") yields a Binding with Path "Name" and Mode
            // TwoWay; Source stays unset because the argument is null.
            return CreateBinding(Path, Source, BindingMode.TwoWay, UpdateSourceTrigger.Default, null);
        }

        public static Binding CreateTwoWayBinding(DependencyProperty Path, object Source = null)
        {
            return CreateBinding(Path, Source, BindingMode.TwoWay, UpdateSourceTrigger.Default, null);
        }

        public static Binding CreateTwoWayBinding(PropertyPath Path, object Source = null)
        {
            return CreateBinding(Path, Source, BindingMode.TwoWay, UpdateSourceTrigger.Default, null);
        }

        /// <summary>
        /// Создает биндинг по заданным параметрам
        /// </summary>
        /// <param name="Path">Свойство</param>
        /// <param name="Source">Источник</param>
        /// <param name="Mode">Мод</param>
        /// <param name="UpdateTrigger">Обновляемый параметр биндинга.</param>
        /// <param name="Converter">Конвертор для биндинга </param>
        /// <param name="StringFormat">Строка форматирования</param>
        /// <param name="TargetNullValue">Значение в случае NULL</param>
        /// <returns>Биндинг, созданный по заданным параметрам</returns>
        public static Binding CreateBinding(
            string Path,
            object Source = null,
            BindingMode Mode = BindingMode.Default,
            UpdateSourceTrigger UpdateTrigger = UpdateSourceTrigger.Default,
            IValueConverter Converter = null,
            string StringFormat = null,
            object TargetNullValue = null)
        {
            // The string goes to Binding's path constructor; StringFormat, converter and the other
            // options are applied afterwards by InitBinding.
            var result = new Binding(Path);
            InitBinding(result, Source, Mode, UpdateTrigger, Converter, StringFormat, TargetNullValue);
            return result;
        }

        public static Binding CreateBinding(
            DependencyProperty Path,
            object Source = null,
            BindingMode Mode = BindingMode.Default,
            UpdateSourceTrigger UpdateTrigger = UpdateSourceTrigger.Default,
            IValueConverter Converter = null,
            string StringFormat = null,
            object TargetNullValue = null)
        {
            // Wrapping the DependencyProperty in a PropertyPath lets one code path, the
            // PropertyPath overload, handle both property kinds.
            return CreateBinding(new PropertyPath(Path), Source, Mode, UpdateTrigger, Converter, StringFormat, TargetNullValue);
        }

        public static Binding CreateBinding(
            PropertyPath Path,
            object Source = null,
            BindingMode Mode = BindingMode.Default,
            UpdateSourceTrigger UpdateTrigger = UpdateSourceTrigger.Default,
            IValueConverter Converter = null,
            string StringFormat = null,
            object TargetNullValue = null)
        {
            // Binding has no constructor taking a PropertyPath, so the path is set through the
            // initializer before the remaining options are applied.
            var result = new Binding
            {
                Path = Path
            };
                        
            InitBinding(result, Source, Mode, UpdateTrigger, Converter, StringFormat, TargetNullValue);
            return result;
        }

        /// <summary>
        /// Задает параметры для биндинга в зависимости от заданных
        /// </summary>
        /// <param name="Binding">Инициализируемый биндинг</param>
        /// <param name="Source">Источник</param>
        /// <param name="Mode">Тип привязки к источнику обновляемого элемента</param>
        /// <param name="UpdateTrigger">Обновляемый параметр биндинга</param>
        /// <param name="Converter">Конвертер для биндинга</param>
        /// <param name="StringFormat">Строка форматирования</param>
        /// <param name="TargetNullValue">Значение в случае NULL</param>
        private static void InitBinding(
            Binding Binding,
            object Source = null,
            BindingMode Mode = BindingMode.Default,
            UpdateSourceTrigger UpdateTrigger = UpdateSourceTrigger.Default,
            IValueConverter Converter = null,
            string StringFormat = null,
            object TargetNullValue = null)
        {
            // With a null Source nothing is assigned, and the binding resolves against the
            // target's DataContext as usual in WPF.
            if (Source != null)
            {
                Binding.Source = Source;
            }

            // BindingMode.Default acts as "not given": the binding keeps its default mode, which
            // WPF then takes from the target property's metadata.
            if (Mode != BindingMode.Default)
            {
                Binding.Mode = Mode;
            }

            // UpdateSourceTrigger.Default is likewise treated as "not given", so the target
            // property's own default trigger applies.
            if (UpdateTrigger != UpdateSourceTrigger.Default)
            {
                Binding.UpdateSourceTrigger = UpdateTrigger;
            }

            if (Converter != null)
            {
                Binding.Converter = Converter;
            }

            // A null StringFormat leaves the binding without formatting; an empty string is not
            // null and would still be assigned.
            if (StringFormat != null)
            {
                Binding.StringFormat = StringFormat;
            }

            // Because null means "not given", this helper cannot explicitly set TargetNullValue to
            // null; the binding keeps its own default in that case.
            if (TargetNullValue != null)
            {
                Binding.TargetNullValue = TargetNullValue;
            }
        }
    }
}
