using CoreCs.Values.common.Value;
using LibCsBaseControls;
using LibCsControls.OnScreenKeyboard;

namespace GasKitUI.Services
{
    /// <summary>
    /// Сервис отображения экранной клавиатуры
    /// </summary>
    public class KeyboardVisibilityService:
        IKeyboardVisibilityServiceConfigurator,
        IKeyboardVisibilityService
    {
        public KeyboardVisibilityService()
        {
            m_GlobalVisibilitySettings = true;
        }

        /// <summary>
        /// Параметр отображения клавиатуры
        /// </summary>
        /// <remarks>
        /// TRUE - отображать
        /// FALSE - скрывать
        /// </remarks>
        public IValue<bool> IsVisible
        {
            get { return m_IsVisible; }
        }

        /// <summary>
        /// Признак отображения клавиатуры вьюмоделью
        /// </summary>
        public IValue<bool> IsKeyboardExpected  
        {
            get { return m_IsKeyboardExpected; }
        }
     
        /// <summary>
        /// Команда скрыть клавиатуру
        /// </summary>
        public void HideKeyboard()
        {
            m_KeyboardVisibility = false;
            UpdateVisibility();
        }

        /// <summary>
        /// Комманда отобразить клавиатуру
        /// </summary>
        public void ShowKeyboard()
        {
            m_KeyboardVisibility = true;
            UpdateVisibility();
        }

        /// <summary>
        /// Команда отобразить/скрыть клавиатуру
        /// </summary>
        /// <param name="IsVisible">
        /// Отобразить? (TRUE - отобразить клавитуру,
        /// FALSE - скрыть клавиатуру) 
        /// </param>
        public void SetKeyboardVisiblity(bool IsVisible)
        {
            m_KeyboardVisibility = IsVisible;
            UpdateVisibility();
        }

        /// <summary>
        /// Команда установить признак отображения клавиатуры ViewModel
        /// </summary>
        /// <param name="IsExpected">
        /// TRUE - отобразить клавитуру,
        /// FALSE - скрыть клавиатуру
        /// </param>
        public void SetIsKeyboardExpected(bool IsExpected)
        {
            m_IsKeyboardExpected.Value = IsExpected;
            UpdateVisibility();
        }

        /// <summary>
        /// Конфигурация видимости клавиатуры
        /// </summary>
        /// <param name="IsVisible">
        /// IsVisible - видимость клавиатуры. (TRUE - видеть можно,
        /// FALSE -видеть клавиатуру запрещено)
        /// </param>
        public void ConfigVisibility(bool IsVisible)
        {
            m_GlobalVisibilitySettings = IsVisible;
            UpdateVisibility();
        }

        private void UpdateVisibility()
        {
            m_IsVisible.Value = m_GlobalVisibilitySettings
                && m_KeyboardVisibility
                && m_IsKeyboardExpected.Value;
        }

        private readonly DispatcherEditableValue<bool> m_IsVisible =
            new DispatcherEditableValue<bool>();

        private readonly DispatcherEditableValue<bool> m_IsKeyboardExpected =
            new DispatcherEditableValue<bool>();

        private bool m_KeyboardVisibility;
        private bool m_GlobalVisibilitySettings;
    }
}
