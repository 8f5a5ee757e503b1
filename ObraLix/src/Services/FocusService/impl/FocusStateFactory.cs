/*
 * Captures where focus sat on a screen so it can be restored later. Create walks every visual
 * child of the screen control once, counting how often each name occurs and collecting the
 * Selector controls. It then builds a record for the focused element and a list of selector
 * selections. The name counts decide whether the focused element's name alone identifies it, or
 * whether it needs a uniquely named ancestor or a list index. The walk results live in instance
 * fields that each Create call resets, so calls on one instance must not overlap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsControls;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    /// <summary>
    /// <see cref="IFocusStateFactory"/>
    /// </summary>
    public class FocusStateFactory : IFocusStateFactory
    {
        /// <summary>
        /// Паттерн для дочернего элемента, находящихся в кэше
        /// </summary>
        private const string m_IgnoredParentName = "__catelInnerWrapper";

        #region Constructors

        /// <summary>
        /// Создает <see cref="FocusState"/>.
        /// </summary>
        /// <param name="VisualTreeHelper">Управляет визуальным поддеревом.</param>
        /// <param name="Log">Лог</param>
        public FocusStateFactory(IVisualTreeHelper VisualTreeHelper, ILog Log)
        {
            m_VisualTreeHelper = VisualTreeHelper;
            m_Log = Log;
        }

        #endregion

        #region Implementation of IFocusStateFactory

        /// <summary>
        /// Сохраняет состояние фокуса в дочерних элементах <see cref="GkScreenControl" />.
        /// </summary>
        /// <param name="ScreenControl"><see cref="GkScreenControl" />.</param>
        /// <returns>Состояние фокуса.</returns>
        public IFocusState Create(FrameworkElement FocusedElement, GkScreenControl ScreenControl)
        {
            // Returns an empty state, with a null focused element and no selections, when either
            // argument is missing.
            if (FocusedElement == null || ScreenControl == null)
                return FocusState.Empty;
            m_FocusedElement = FocusedElement;
            m_Selectors = new List<Selector>();
            // Fresh collections on every call keep counts from an earlier screen out of this one,
            // and they must be filled before CreateFocusedElementInfo reads them.
            m_ElementNamesCount = new Dictionary<string, int>();
            m_VisualTreeHelper.ForEachVisualChild(ScreenControl, FindSelectorsAndDiplicatedNames);
            var focusedElement = CreateFocusedElementInfo();
            var selectorInfos = CreateSelectorInfos(m_Selectors, focusedElement.Name);
            return new FocusState(focusedElement, selectorInfos);
        }

        /// <summary>
        /// Called for each child. Named elements increment their count; for example, two elements
        /// named "Amount" give a count of 2. Unnamed elements are not counted but are still checked
        /// for being a Selector.
        /// </summary>
        private void FindSelectorsAndDiplicatedNames(FrameworkElement ChildElement)
        {
            if (!string.IsNullOrEmpty(ChildElement.Name))
            {
                if (!m_ElementNamesCount.ContainsKey(ChildElement.Name))
                    m_ElementNamesCount.Add(ChildElement.Name, 1);
                else 
                    m_ElementNamesCount[ChildElement.Name]++;
            }
            if (ChildElement is Selector)
                m_Selectors.Add(ChildElement as Selector);
        }


        /// <summary>
        /// Keeps named selectors, excluding combo boxes and any selector that shares the focused
        /// element's name, and stores each one's SelectedIndex.
        /// </summary>
        private IEnumerable<SelectorInfo> CreateSelectorInfos(IEnumerable<Selector> Selectors, string FocusedElementName)
        {
            return Selectors
                .Where(Selector => !(Selector is ComboBox) && !string.IsNullOrEmpty(Selector.Name) && Selector.Name != FocusedElementName)
                .Select(S => new SelectorInfo(S.Name, S.SelectedIndex))
                .ToList();
        }

        private IElementInfo CreateFocusedElementInfo()
        {
            // A focused cell becomes a grid record with row and column. A focused row becomes a
            // selector record that uses the grid's SelectedIndex rather than the row's own index.
            if (m_FocusedElement is DataGridCell)
                return CreateDataGridInfo(m_FocusedElement as DataGridCell);
            if (m_FocusedElement is DataGridRow)
                return CreateSelectorInfo(m_FocusedElement as DataGridRow);
            // An ancestor is looked up only when the name occurs more than once. If no ancestor
            // qualifies, a name-only record is returned.
            if (!string.IsNullOrEmpty(m_FocusedElement.Name) && m_ElementNamesCount.ContainsKey(m_FocusedElement.Name) && m_ElementNamesCount[m_FocusedElement.Name] > 1)
            {
                var elementAdditionalInfo = CreateElementAdditionalInfo();
                if (elementAdditionalInfo != null)
                    return elementAdditionalInfo;
            }

            m_Log.Debug("Created ElementInfo: Name: {0}", m_FocusedElement.Name);
            return new ElementInfo(m_FocusedElement.Name);
        }

        private IElementInfo CreateElementAdditionalInfo()
        {
            // Cleared first so that a record from an earlier call is not returned. The predicate
            // passed to the walk becomes true once a parent has produced a record.
            m_ElementAdditionalInfo = null;
            m_VisualTreeHelper.ForEachVisualParent(m_FocusedElement, InitElementAdditionInfoFromParentElement, Element => m_ElementAdditionalInfo != null);
            m_Log.Debug("Created ElementAdditionalInfo: {0}", m_ElementAdditionalInfo == null ? "null" : 
                string.Format("Name: {2}, ParentName: {0}, SelectorIndex: {1}", m_ElementAdditionalInfo.ParentName, m_ElementAdditionalInfo.SelectorIndex, m_ElementAdditionalInfo.Name));
            return m_ElementAdditionalInfo;
        }

        private void InitElementAdditionInfoFromParentElement(FrameworkElement ParentElement)
        {
            // A parent qualifies if its name occurs exactly once on the screen and does not
            // contain the inner wrapper pattern. Otherwise, a list box item yields the owning list
            // box's name plus the item's container index.
            if (!string.IsNullOrEmpty(ParentElement.Name) && !ParentElement.Name.Contains(m_IgnoredParentName) &&
                m_ElementNamesCount.ContainsKey(ParentElement.Name) && m_ElementNamesCount[ParentElement.Name] == 1)
                m_ElementAdditionalInfo = new ElementAdditionalInfo(m_FocusedElement.Name, ParentElement.Name, null);

            else if (ParentElement is ListBoxItem)
            {
                var parentSelector = m_VisualTreeHelper.FindVisualParent<ListBox>(ParentElement);
                var focusedElementIndex = parentSelector.ItemContainerGenerator.IndexFromContainer(ParentElement);
                m_ElementAdditionalInfo = new ElementAdditionalInfo(m_FocusedElement.Name, parentSelector.Name, focusedElementIndex);
            }
        }

        private ISelectorInfo CreateSelectorInfo(DataGridRow Row)
        {
            var parentSelector = m_VisualTreeHelper.FindVisualParent<DataGrid>(Row);
            var res = new SelectorInfo(parentSelector.Name, parentSelector.SelectedIndex);
            m_Log.Debug("Created SelectorInfo: {0}, index: {1}", res.Name ?? "Name is null", res.SelectedIndex);
            return res;
        }

        private IDataGridInfo CreateDataGridInfo(DataGridCell Cell)
        {
            // The row index comes from the row container, and the column comes from DisplayIndex,
            // the column's current display position.
            var row = m_VisualTreeHelper.FindVisualParent<DataGridRow>(Cell);
            var cellList = m_VisualTreeHelper.FindVisualParent<DataGrid>(row);
            var res = new DataGridInfo(cellList.Name, row.GetIndex(), Cell.Column.DisplayIndex);
            m_Log.Debug("Created DataGridInfo: {0}, row: {1}, column: {2}", res.Name ?? "Name is null", res.SelectedRow, res.SelectedColumn);
            return res;
        }

        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly ILog m_Log;
        /// <summary>
        /// Per-call walk state, replaced at the start of each Create and read by the helper
        /// methods.
        /// </summary>
        private List<Selector> m_Selectors;
        private Dictionary<string, int> m_ElementNamesCount;
        private FrameworkElement m_FocusedElement;
        private IElementAdditionalInfo m_ElementAdditionalInfo;

        #endregion
    }
}
