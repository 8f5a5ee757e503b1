namespace LibCsMvvm
{
    public interface IFocusRestorationService
    {
        /// <summary>
        /// Возвращает усанавливает фокус в соответствии с сохраненымы значениями
        /// Возвращает false в случае, если у вью модели, которой нужно установить фокус,
        /// сейчас есть Escape уровень (он установлен в true)
        /// </summary>
        bool RestoreFocus(bool UpdateRequested);
    }
}
