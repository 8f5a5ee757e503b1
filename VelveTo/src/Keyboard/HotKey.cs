namespace VelveTo.Keyboard
{
    /// <summary>
    /// Структура, представляющая описание горячей клавиши
    /// </summary>
    public struct HotKey<T>
    {
        /// <summary>
        /// Код Virtual Key клавиши
        /// </summary>
        public uint VirtualKeyCode;

        /// <summary>
        /// Модификаторы
        /// </summary>
        public Modifiers Modifiers;

        /// <summary>
        /// текст подсказки
        /// </summary>
        public string Hint;

        /// <summary>
        /// ключ быстрого вызова
        /// </summary>
        public T Key;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="VirtualKeyCode">Код Virtual Key клавиши</param>
        /// <param name="Modifiers">Модификаторы</param>
        /// <param name="Hint">Текст подсказки</param>
        /// <param name="Key">ключ быстрого вызова</param>
        public HotKey(uint VirtualKeyCode, Modifiers Modifiers, string Hint, T Key)
        {
            this.VirtualKeyCode = VirtualKeyCode;

            this.Modifiers = Modifiers;

            this.Hint = Hint;

            this.Key = Key;
        }
    }
}
