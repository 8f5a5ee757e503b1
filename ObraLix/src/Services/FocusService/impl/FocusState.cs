using System.Collections.Generic;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    /// <summary>
    /// Представляет состояние фокуса <see cref="Screen" /> на момент его закрытия.
    /// </summary>
    public class FocusState : IFocusState
    {
        #region Static

        /// <summary>
        /// Получить пустое состояние фокуса.
        /// </summary>
        public static IFocusState Empty
        {
            get { return new FocusState(null, new List<ISelectorInfo>()); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Создает <see cref="FocusState"/>.
        /// </summary>
        /// <param name="FocusedElement">Имя сфокусированного элемента.</param>
        /// <param name="SelectedElements">Имена выбранных элементов.</param>
        public FocusState(IElementInfo FocusedElement, IEnumerable<ISelectorInfo> SelectedElements)
        {
            this.FocusedElement = FocusedElement;
            this.SelectedElements = SelectedElements;
        }

        #endregion

        #region Implementation of IFocusState

        /// <summary>
        /// Имя сфокусированного элемента.
        /// </summary>
        /// <value>The name of the focused element.</value>
        public IElementInfo FocusedElement { get; private set; }

        /// <summary>
        /// Имена выбранных элементов.
        /// </summary>
        /// <value>The selected element names.</value>
        public IEnumerable<ISelectorInfo> SelectedElements { get; private set; }

        /// <summary>
        /// Обновляет состояние фокуса из другого состояния.
        /// </summary>
        /// <param name="FocusState">Состояние фокуса, из которого берутся значения.</param>
        public void Update(IFocusState FocusState)
        {
            FocusedElement = FocusState.FocusedElement;
            SelectedElements = FocusState.SelectedElements;
        }

        #endregion
    }
}
