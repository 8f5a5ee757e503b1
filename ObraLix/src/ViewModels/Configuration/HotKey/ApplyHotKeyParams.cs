using System.Windows.Input;

namespace ObraLix.ViewModels.Configuration.HotKey
    {
    /// <summary>
    /// Тип-параметр команды ApplyHotKey
    /// </summary>
    internal struct ApplyHotKeyParams
        {
        /// <summary>
        /// Конструктор для записи параметров (они все read-only)
        /// </summary>
        public ApplyHotKeyParams(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key, string Hint)
            : this()
            {
            this.IsCtrl = IsCtrl;
            this.IsAlt = IsAlt;
            this.IsShift = IsShift;
            this.IsWin = IsWin;
            this.Key = Key;
            this.Hint = Hint;
            }

        /// <summary>
        /// Ctrl нажата
        /// </summary>
        public bool IsCtrl { get; private set; }
        /// <summary>
        /// Alt нажата
        /// </summary>
        public bool IsAlt { get; private set; }
        /// <summary>
        /// Shift нажата
        /// </summary>
        public bool IsShift { get; private set; }
        /// <summary>
        /// Win (Windows) нажата (кнопка с "логотипом Windows")
        /// </summary>
        public bool IsWin { get; private set; }
        /// <summary>
        /// Основная кнопка
        /// </summary>
        public Key Key { get; private set; }
        /// <summary>
        /// Подсказка
        /// </summary>
        public string Hint { get; private set; }
        }
    }
