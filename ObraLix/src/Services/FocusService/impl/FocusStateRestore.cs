/*
 * Puts a saved focus state back onto a screen. RestoreState walks every visual child once. Each
 * named Selector gets its saved selected index back, and while the focused element has not been
 * found, each named child is tested against the saved record. After the walk, focus is applied
 * according to the record type: a grid cell through the grid, a selector through the container at
 * its saved index, and anything else by focusing the element directly. The overload that takes
 * only a screen control delegates to the control's own restore.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsControls;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    /// <summary><see cref="IFocusStateRestore"/></summary>
    public class FocusStateRestore : IFocusStateRestore
    {
        #region Constructors

        public FocusStateRestore(IVisualTreeHelper VisualTreeHelper, ILog Log)
        {
            m_VisualTreeHelper = VisualTreeHelper;
            m_Log = Log;
        }

        #endregion

        #region 

        /// <summary><see cref="IFocusStateRestore.RestoreState"/></summary>
        public bool RestoreState(GkScreenControl ScreenControl, IFocusState FocusState)
        {
            if (ScreenControl == null || FocusState == null)
                return false;
            FrameworkElement elementToFocus = null;

            // The search runs only when the saved state names an element. Otherwise only
            // selections are restored, elementToFocus stays null and the result is false.
            var isSearchElementToFocus = FocusState.FocusedElement != null && !string.IsNullOrEmpty(FocusState.FocusedElement.Name);

            m_Log.Debug("IsSearchElementToFocus: {0}", isSearchElementToFocus);
            // The flag and the target are passed by ref, so the first matching child in walk order
            // is kept and the search then stops.
            m_VisualTreeHelper.ForEachVisualChild<FrameworkElement>(ScreenControl, ChildElement => RestoreSelectionAndFindFocusedElement(FocusState, ChildElement, ref isSearchElementToFocus, ref elementToFocus));
            return RestoreFocus(elementToFocus, FocusState.FocusedElement);
        }

        public bool RestoreFocus(IGkScreenControl ScreenControl, bool UpdateRequested)
        {
            return ScreenControl.RestoreFocus(UpdateRequested);
        }

        private void RestoreSelectionAndFindFocusedElement(IFocusState FocusState, FrameworkElement ChildElement, ref bool IsSearchFocusedElement, ref FrameworkElement ElementToFocus)
        {
            // Unnamed children are skipped for both selection restore and focus search.
            if (string.IsNullOrEmpty(ChildElement.Name)) return;
            if (ChildElement is Selector)
                RestoreSelection(ChildElement as Selector, FocusState);
            if (IsSearchFocusedElement)
            {
                ElementToFocus = FindFocusedElement(ChildElement, FocusState.FocusedElement);
                IsSearchFocusedElement = ElementToFocus == null;
            }
        }

        private FrameworkElement FindFocusedElement(FrameworkElement ChildElement, IElementInfo FocusedElementInfo)
        {
            // Ancestor-qualified records match on the parent's name and then search beneath it.
            // All other records, including grid and selector records whose name is the grid's,
            // match when the child's own name equals the saved name.
            if (FocusedElementInfo is IElementAdditionalInfo)
                return FindFocusedElementByAdditionalInfo(ChildElement, FocusedElementInfo as IElementAdditionalInfo);
            return ChildElement.Name.Equals(FocusedElementInfo.Name) ? ChildElement : null;
        }

        private FrameworkElement FindFocusedElementByAdditionalInfo(FrameworkElement ChildElement, IElementAdditionalInfo Info)
        {
            if (!Info.ParentName.Equals(ChildElement.Name)) return null;
            // With a saved index, the search is limited to the item container at that index,
            // mirroring how the factory recorded list box items.
            if (Info.SelectorIndex != null && ChildElement is Selector)
            {
                var selector = ChildElement as Selector;
                var element = selector.ItemContainerGenerator.ContainerFromIndex(Info.SelectorIndex.Value) as FrameworkElement;
                return m_VisualTreeHelper.FindVisualChild(element, Element => Element.Name == Info.Name);
            }
            return m_VisualTreeHelper.FindVisualChild(ChildElement, Element => Element.Name == Info.Name);
        }

        private bool RestoreFocus(FrameworkElement ElementToFocus, IElementInfo ElementInfo)
        {
            if (ElementInfo == null || ElementToFocus == null)
            {
                m_Log.Debug("RestoreFocus: False. {0}", ElementInfo == null ? "ElementInfo == null" : "ElementToFocus == null");
                return false;
            }
            // Each helper returns false when the record type or element type does not fit, so a
            // mismatched pair falls through to plain focusing.
            if (FocusDataGrid(ElementToFocus, ElementInfo))
                return true;
            if (FocusSelector(ElementToFocus, ElementInfo))
                return true;
            return LibCsBaseControls.Helpers.FocusHelper.FocusHelper.Focus(
                "Restore focus by name",
                ElementToFocus);
        }

        private bool FocusSelector(FrameworkElement Element, IElementInfo Info)
        {
            if (!(Info is ISelectorInfo))
                return false;
            var selectorInfo = Info as ISelectorInfo;
            var selector = Element as Selector;
            if (selector == null)
                return false;
            // For example, a record saved from a focused grid row with index 3 matches the grid by
            // name, selects index 3 and focuses that row's container.
            selector.SelectedIndex = selectorInfo.SelectedIndex;
            var elementToFocus = selector.ItemContainerGenerator.ContainerFromIndex(selectorInfo.SelectedIndex) as FrameworkElement;
            return FocusHelper.Focus(
                "Restore focus to selector by name",
                elementToFocus);
        }

        private bool FocusDataGrid(FrameworkElement Element, IElementInfo Info)
        {
            if (!(Info is IDataGridInfo))
                return false;
            var dataGridInfo = Info as IDataGridInfo;
            var dataGrid = Element as IGkDataGrid;
            if (dataGrid == null)
                return false;
            // Reports success as soon as the element is an IGkDataGrid, without checking the
            // result of setting the cell.
            dataGrid.SetFocusToCell(dataGridInfo.SelectedRow, dataGridInfo.SelectedColumn);
            return true;
        }

        private void RestoreSelection(Selector Selector, IFocusState FocusState)
        {
            // The first saved entry with the same name is used. Selectors with no saved entry keep
            // their current selection.
            var selectorInfo = FocusState.SelectedElements.FirstOrDefault(SelectorInfo => SelectorInfo.Name == Selector.Name);
            if (selectorInfo != null)
            {
                Selector.SelectedIndex = selectorInfo.SelectedIndex;
                m_Log.Debug("Selection restored: Name: {0}, SelectedIndex: {1}", selectorInfo.Name, selectorInfo.SelectedIndex);
            }
        }

        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly ILog m_Log;

        #endregion
    }
}
