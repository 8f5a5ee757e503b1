namespace LibCsServices.ScreenNavigation.Focus {
    using System.Collections.Generic;

    public interface IFocusState {
        /// <summary>
        /// Informations about focused element
        /// </summary>
        IElementInfo FocusedElement { get; }

        /// <summary>
        /// Informations about selected elements
        /// </summary>
        IEnumerable<ISelectorInfo> SelectedElements { get; }

        /// <summary>
        /// Update current state with values from other state.
        /// Nulls are ignored from the source.
        /// </summary>
        /// <param name="FocusState">Source state</param>
        void Update(IFocusState FocusState);
    }
}
