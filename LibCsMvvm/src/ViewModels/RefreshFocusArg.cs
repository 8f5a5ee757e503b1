/*
 * Carries the outcome of a focus request through the controls asked to take focus. A focus is
 * recorded only if it was actually set and its priority is at least the one already stored. This
 * way a later, lower-priority success cannot overwrite an earlier, higher one.
 */
namespace LibCsMvvm.ViewModels {
    /// <summary>
    /// Класс передаваемый в зпрос view на устанвку фокуса для информации о том был ли установлен фокус и каким приоритетом
    /// </summary>
    public class RefreshFocusArg
    {
        /// <summary>
        /// Был ли установлен фокус
        /// </summary>
        public bool IsFocused { get; private set; }
        /// <summary>
        /// Каким приоритетом был установлен фокус, имеет смысл только в случае IsFocused == true
        /// </summary>
        public FocusPriority Priority { get;private set; }


        /// <summary> Проверка возможности установить фокус </summary>
        /// <param name="Priority">приоритет требуемый для установки фокуса</param>
        /// <returns>Можно установить фокус или нет</returns>
        public bool CanFocus(FocusPriority Priority) { return Priority >= this.Priority; }

        /// <summary>
        /// Проверка возможности установить фокус с приорететом по умолчанию FocusPriority.NONE
        /// </summary>
        /// <returns>Можно установить фокус или нет</returns>
        public bool CanFocus() { return CanFocus(FocusPriority.None); }

        /// <summary>
        /// Устанавка информации о том был ли установлен фокус и каким приоритетом, делает проверку старого(переданного в данный класс) приоритета с новым
        /// </summary>
        /// <param name="Priority">Приоритет установленного фокуса </param>
        /// <param name="Focused">Установлен ли фокус</param>
        public void SetFocused(FocusPriority Priority, bool Focused = true)
        {
            // A failed attempt changes nothing, and IsFocused never goes back to false once set.
            if (!Focused)
            {
                return;
            }
            // Equal priority passes, since CanFocus uses >=. A later success at the same priority
            // replaces the stored one, while a lower one is ignored.
            if (!CanFocus(Priority))
            {
                return;
            }
            this.Priority = Priority;

            // Priority changes only together with IsFocused, so Priority is meaningful whenever
            // IsFocused is true.
            IsFocused = true;
        }


        /// <summary>
        /// Устанавка информации о том был ли установлен фокус и каким приоритетом, делает проверку старого(переданного в данный класс) приоритета с приоритетом по умолчанию NONE
        /// </summary>
        /// <param name="Focused">Установлен ли фокус</param>
        public void SetFocused(bool Focused = true) { SetFocused(FocusPriority.None, Focused); }
    }
}
