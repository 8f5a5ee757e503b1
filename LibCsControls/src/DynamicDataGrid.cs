namespace LibCsControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using KeyboardFocusChangedEventArgs = System.Windows.Input.KeyboardFocusChangedEventArgs;
    using System.Windows.Interactivity;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.Xml;

    using CoreCs;
    using CoreCs.Diagnostics;
    using CoreCs.Dynamics;
    using CoreCs.MethodExt;

    using LibCsBaseControls;
    using LibCsBaseControls.Helpers;
    using LibCsBaseControls.Helpers.FocusHelper;

    using LibCsControls.OnScreenKeyboard;
    using LibCsControls.ValidateableControls;

    using Catel.Windows;

    using IWeakEventListener = Catel.IWeakEventListener;
    using WeakEventListener = Catel.WeakEventListener;

    /// <summary>
    ///     Custom datagrid control. Suitable for use with collection of <see cref="ObservableDynamicObject"/>.
    /// </summary>
    public class DynamicDataGrid : DataGrid
    {
        #region DependencyProperties

        /// <summary>
        ///     The isgk read only property.
        /// </summary>
        public static readonly DependencyProperty IsGkReadOnlyProperty =
            DependencyProperty.RegisterAttached("IsGkReadOnly", typeof(bool), typeof(DynamicDataGrid), new PropertyMetadata(false));

        /// <summary>
        ///     The disable gk keyboard navigation property.
        /// </summary>
        public static readonly DependencyProperty DisableGkKeyboardNavigationProperty = 
            DependencyProperty.Register("DisableGkKeyboardNavigation", typeof(bool), typeof(DynamicDataGrid), new PropertyMetadata(true));

        /// <summary>
        ///     The ignore cell editable on navigation property.
        /// </summary>
        public static readonly DependencyProperty IgnoreCellEditableOnNavigationProperty = 
            DependencyProperty.Register("IgnoreCellEditableOnNavigation", typeof(bool), typeof(DynamicDataGrid), new PropertyMetadata(true));

        /// <summary>
        ///     The virtual keyboard read state property.
        /// </summary>
        public static readonly DependencyProperty ReadStateVirtualKeyboardProperty =
            DependencyProperty.RegisterAttached(
                "ReadStateVirtualKeyboard", typeof(OnScreenKeyboardTypes), typeof(DynamicDataGrid), new PropertyMetadata(OnScreenKeyboardTypes.Undefined));

        #endregion

        /// <summary>The focus tag.</summary>
        private const string FocusTag = "DynamicDataGrid";

        /// <summary>The empty cell template.</summary>
        private const string emptyCellTemplate = @"<DataTemplate><Grid xmlns:libCsControls=""clr-namespace:LibCsControls;assembly=LibCsControls"" libCsControls:DynamicDataGrid.ReadStateVirtualKeyboard=""None""/></DataTemplate>";

        /// <summary>The default header template.</summary>
        private const string defaultHeaderTemplate = @"<DataTemplate><TextBlock xmlns:libCsControls=""clr-namespace:LibCsControls;assembly=LibCsControls"" libCsControls:DynamicDataGrid.ReadStateVirtualKeyboard=""None"" Text=""{0}""/></DataTemplate>";

        /// <summary>The default cell template.</summary>
        private const string defaultCellTemplate = @"<DataTemplate><TextBlock xmlns:libCsControls=""clr-namespace:LibCsControls;assembly=LibCsControls"" libCsControls:DynamicDataGrid.ReadStateVirtualKeyboard=""None"" Text=""{{Binding {0}}}""/></DataTemplate>";

        /// <summary>The default cell editing template.</summary>
        private const string defaultCellEditingTemplate = @"<DataTemplate><TextBox xmlns:libCsControls=""clr-namespace:LibCsControls;assembly=LibCsControls"" libCsControls:DynamicDataGrid.ReadStateVirtualKeyboard=""None"" Text=""{{Binding {0}}}""/></DataTemplate>";

        /// <summary>The custom cell template.</summary>
        private const string customCellTemplate = @"<DataTemplate>    <ContentControl Content=""{{Binding {0}}}"" Background=""Transparent"">        <ContentControl.ContentTemplate>            {1}        </ContentControl.ContentTemplate>    </ContentControl></DataTemplate>";

        /// <summary>The m_ parser context.</summary>
        private static readonly ParserContext m_ParserContext;

        /// <summary>
        ///     Initializes static members of the <see cref="DynamicDataGrid"/> class. 
        /// </summary>
        static DynamicDataGrid()
        {
            TypeDescriptor.AddAttributes(
                typeof(BindingExpression), 
                new Attribute[]
                    { new TypeConverterAttribute(typeof(BindingExpressionConverter)) });
            TypeDescriptor.AddProvider(new BindingTypeDescriptionProvider(), typeof(Binding));

            m_ParserContext = new ParserContext();
            m_ParserContext.XamlTypeMapper = new XamlTypeMapper(
                new[] { "WindowsBase", "PresentationCore", "PresentationFramework", "GasKitUI", "ObraLix", "LibCoreCs", "LibCommonCs", "ObraLixImpl", "WindowsInput", "Infralution.Localization.Wpf", "WPFToolkit.Extended", "System", "System.Xaml", "System.Xml", "System.Windows.Interactivity", "Catel.Core", "Catel.Extensions.Controls", "Catel.MVVM" },
                new NamespaceMapEntry[0]);
            m_ParserContext.XmlnsDictionary.Add(string.Empty, "http://schemas.microsoft.com/winfx/2006/xaml/presentation");
            m_ParserContext.XmlnsDictionary.Add("i", "http://schemas.microsoft.com/expression/2010/interactivity");
            m_ParserContext.XmlnsDictionary.Add("x", "http://schemas.microsoft.com/winfx/2006/xaml");
            m_ParserContext.XmlnsDictionary.Add("d", "http://schemas.microsoft.com/expression/blend/2008");
            m_ParserContext.XmlnsDictionary.Add("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            m_ParserContext.XmlnsDictionary.Add("catel", "http://catel.codeplex.com");
            m_ParserContext.XmlnsDictionary.Add("xctk", "http://schemas.xceed.com/wpf/xaml/toolkit");
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DynamicDataGrid"/> class. 
        /// </summary>
        public DynamicDataGrid()
        {
            AddHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(OnExecutedRoutedEvent));
            Style = (Style)Application.Current.Resources[FocusTag];

            CanUserAddRows = false;
            CanUserDeleteRows = false;
            CanUserReorderColumns = false;
            CanUserSortColumns = false;
            SelectionMode = DataGridSelectionMode.Single;
            CanUserResizeColumns = false;

            LoadingRow += OnLoadingRow;
            Unloaded += this.OnUnloaded;
            Loaded += this.OnLoaded;
        }

        /// <summary>
        ///     Gets or sets the func for setting column proportionally to property name.
        /// </summary>
        public Func<string, ColumnSettings> PropertyNameToColumnSettings { get; set; }

        /// <summary>
        ///     Gets or sets the func for setting column header value proportionally to property name.
        /// </summary>
        public Func<string, object> PropertyNameToHeader { get; set; }

        /// <summary>
        ///     Gets or sets the func for determination read availability proportionally to property name.
        /// </summary>
        public Func<string, bool> IsColumnReadOnly { get; set; }

        /// <summary>
        ///     Gets or sets the func for determination data cell read availability proportionally to property name.
        /// </summary>
        public Func<object, object, bool> IsCellReadOnly { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether is cell read only overrides default.
        /// </summary>
        public bool IsCellReadOnlyOverridesDefault { get; set; }

        /// <summary>
        ///     Gets or sets the func for obtaining the cell style proportionally to property name.
        /// </summary>
        public Func<string, Style> PropertyNameToCellStyle { get; set; }

        /// <summary>
        ///     Gets or sets the func for obtaining the header style proportionally to property name.
        /// </summary>
        public Func<string, Style> PropertyNameToHeaderStyle { get; set; }

        /// <summary>
        ///     Gets or sets the collection of templates for columns with parameter names as keys.
        /// </summary>
        public Dictionary<string, DataTemplate> ColumnDataTemplates { get; set; }

        /// <summary>
        ///     Gets or sets the collection of editing templates for columns with parameter names as keys.
        /// </summary>
        public Dictionary<string, DataTemplate> ColumnEditingDataTemplates { get; set; }

        /// <summary>
        ///     Gets or sets the function for advanced selection of the column header template.
        /// Function takes the parameters:
        ///     item - represents data row,
        ///     container - instance of <see cref="DependencyObject"/> represented in column template,
        ///     propertyname - parameter name.
        ///     Note: Is placed the template with Content.HeaderContent = selected header template in the template of column.
        /// </summary>
        public Func<object, DependencyObject, string, DataTemplate> HeaderTemplateSelector { get; set; }

        /// <summary>
        ///     Gets or sets the function for advanced selection of the column data template.
        /// Function takes the parameters:
        ///     item - represents data row,
        ///     container - instance of <see cref="DependencyObject"/> represented in column template,
        ///     propertyname - parameter name.
        ///     Note: Is placed the template with Content.ContentTemplate = selected cell data template in the template of column with binding to propertyname as Content.
        /// </summary>
        public Func<object, DependencyObject, string, DataTemplate> CellTemplateSelector { get; set; }

        /// <summary>
        ///     Gets or sets the function for advanced selection of the column editing data template.
        /// Function takes the parameters:
        ///     item - represents data row,
        ///     container - instance of <see cref="DependencyObject"/> represented in column template,
        ///     propertyname - parameter name.
        ///     Note: Is placed the template with Content.ContentTemplate = selected cell editing template in the template of column with binding to propertyname as Content.
        /// </summary>
        public Func<object, DependencyObject, string, DataTemplate> CellEditingTemplateSelector { get; set; }

        /// <summary>
        ///     Gets or sets the template which is used when <see cref="ObservableDynamicObject"/> contains no parameter 
        ///     for the column to be created.
        /// </summary>
        public DataTemplate NoPropertyCellDataTemplate { get; set; }

        /// <summary>
        ///     Gets or sets the parameter name of template which corresponds to row header templates.
        /// </summary>
        public string RowHeaderPropertyName { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether disable gk keyboard navigation.
        /// </summary>
        public bool DisableGkKeyboardNavigation
        {
            get { return (bool)GetValue(DisableGkKeyboardNavigationProperty); }
            set { SetValue(DisableGkKeyboardNavigationProperty, value); }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether ignore cell editable on navigation.
        /// </summary>
        public bool IgnoreCellEditableOnNavigation
        {
            get { return (bool)GetValue(IgnoreCellEditableOnNavigationProperty); }
            set { SetValue(IgnoreCellEditableOnNavigationProperty, value); }
        }

        /// <summary>
        ///     Gets current row DataGridRow
        /// </summary>
        public DataGridRow CurrentRow
        {
            get { return (CurrentItem != null) ? (DataGridRow)ItemContainerGenerator.ContainerFromItem(CurrentItem) : null; }
        }

        #region Protected members

        /// <summary>
        ///     Gets the current grid cell  DataGridCell
        /// </summary>
        protected DataGridCell CurrentGridCell
        {
            get
            { return this.GetCell(CurrentRow, this.CurrentColumn); }
        }

        #endregion

        #region Public members

        /// <summary>
        ///     The set is gk read only.
        /// </summary>
        /// <param name="Element">The element.</param>
        /// <param name="Value">The value.</param>
        public static void SetIsGkReadOnly(DataGridCell Element, bool Value)
        {
            if (Element == null)
            {
                return;
            }

            Element.SetValue(IsGkReadOnlyProperty, Value);
        }

        /// <summary>
        ///     The get is gk read only.
        /// </summary>
        /// <param name="Element">The element.</param>
        /// <returns>The result.</returns>
        public static bool GetIsGkReadOnly(DataGridCell Element)
        {
            return Element != null && (bool)Element.GetValue(IsGkReadOnlyProperty);
        }

        /// <summary>
        /// Sets the <see cref="OnScreenKeyboardTypes"/> for the framework element.
        /// </summary>
        /// <param name="Element">The element which should be assigned to.</param>
        /// <param name="Value">The on screen keyboard type.</param>
        public static void SetReadStateVirtualKeyboard(FrameworkElement Element, OnScreenKeyboardTypes Value)
        {
            if (Element == null)
            {
                return;
            }

            Element.SetValue(ReadStateVirtualKeyboardProperty, Value);
        }

        /// <summary>
        /// Gets the <see cref="OnScreenKeyboardTypes"/> for the framework element.
        /// </summary>
        /// <param name="Element">The element which should be get the <see cref="OnScreenKeyboardTypes"/> from.</param>
        /// <returns>The on screen keyboard type.</returns>
        public static OnScreenKeyboardTypes GetReadStateVirtualKeyboard(FrameworkElement Element)
        {
            return Element == null ? OnScreenKeyboardTypes.Undefined : (OnScreenKeyboardTypes)Element.GetValue(ReadStateVirtualKeyboardProperty);
        }
        #endregion

        #region Private members

        /// <summary>
        ///     The get value or default.
        /// </summary>
        /// <param name="Selector">The selector.</param>
        /// <typeparam name="TOut">The param type description.</typeparam>
        /// <returns>
        ///     The result.
        /// </returns>
        private static TOut GetValueOrDefault<TOut>(Func<TOut> Selector)
        {
            if (Selector == null)
            {
                return default(TOut);
            }

            return Selector();
        }

        /// <summary>
        ///     The get value or default.
        /// </summary>
        /// <param name="Selector">The selector.</param>
        /// <param name="Param">The param.</param>
        /// <typeparam name="TOut">The param type description.</typeparam>
        /// <typeparam name="TIn">The param type description.</typeparam>
        /// <returns>
        ///     The result.
        /// </returns>
        private static TOut GetValueOrDefault<TOut, TIn>(Func<TIn, TOut> Selector, TIn Param)
        {
            if (Selector == null)
            {
                return default(TOut);
            }

            return Selector(Param);
        }

        /// <summary>
        ///     The get value or default.
        /// </summary>
        /// <param name="Selector">The selector.</param>
        /// <param name="Param1">The param 1.</param>
        /// <param name="Param2">The param 2.</param>
        /// <typeparam name="TOut">The param type description.</typeparam>
        /// <typeparam name="TIn1">The param type description.</typeparam>
        /// <typeparam name="TIn2">The param type description.</typeparam>
        /// <returns>
        ///     The result.
        /// </returns>
        private static TOut GetValueOrDefault<TOut, TIn1, TIn2>(Func<TIn1, TIn2, TOut> Selector, TIn1 Param1, TIn2 Param2)
        {
            if (Selector == null)
            {
                return default(TOut);
            }

            return Selector(Param1, Param2);
        }

        /// <summary>
        ///     The get value or default.
        /// </summary>
        /// <param name="Selector">The selector.</param>
        /// <param name="Param1">The param 1.</param>
        /// <param name="Param2">The param 2.</param>
        /// <param name="Param3">The param 3.</param>
        /// <typeparam name="TOut">The param type description.</typeparam>
        /// <typeparam name="TIn1">The param type description.</typeparam>
        /// <typeparam name="TIn2">The param type description.</typeparam>
        /// <typeparam name="TIn3">The param type description.</typeparam>
        /// <returns>
        ///     The result.
        /// </returns>
        private static TOut GetValueOrDefault<TOut, TIn1, TIn2, TIn3>(Func<TIn1, TIn2, TIn3, TOut> Selector, TIn1 Param1, TIn2 Param2, TIn3 Param3)
        {
            if (Selector == null)
            {
                return default(TOut);
            }

            return Selector(Param1, Param2, Param3);
        }
        #endregion

        /// <summary>The m_ columns.</summary>
        private readonly Dictionary<string, DataGridTemplateColumn> m_Columns = new Dictionary<string, DataGridTemplateColumn>();

        /// <summary>The m_ locker.</summary>
        private readonly object m_Locker = new object();

        /// <summary>The m_ row collection changed listeners.</summary>
        private readonly Dictionary<object, IWeakEventListener> m_RowCollectionChangedListeners = new Dictionary<object, IWeakEventListener>();

        /// <summary>The m_ row property changed listeners.</summary>
        private readonly Dictionary<object, IWeakEventListener> m_RowPropertyChangedListeners = new Dictionary<object, IWeakEventListener>();

        #region Variables

        /// <summary>The m_ need focus.</summary>
        private bool m_NeedFocus;

        /// <summary>The m_ is keyboard focus within.</summary>
        private bool m_IsKeyboardFocusWithin;

        /// <summary>The m_ last selected.</summary>
        private object m_LastSelected;

        /// <summary>The m_ collection changed listener.</summary>
        private IWeakEventListener m_CollectionChangedListener;

        /// <summary>The last selected cell before grid lost focus.</summary>
        private DataGridCell m_LastSelectedCellBeforeGridLostFocus;

        /// <summary>The cell to focus.</summary>
        private DataGridCell m_CellToFocus;

        /// <summary>The tag to focus.</summary>
        private string m_TagToFocus;

        /// <summary>The column headers presenter.</summary>
        private DataGridColumnHeadersPresenter m_ColumnHeadersPresenter;

        #endregion

        /// <summary>
        ///     The set focus to cell.
        /// </summary>
        /// <param name="RowNum">
        ///     The row num.
        /// </param>
        /// <param name="ColumnNum">
        ///     The number.
        /// </param>
        public void SetFocusToCell(int RowNum, int ColumnNum)
        {
            DataGridRow Row = this.GetDataGridRow(RowNum);

            if (Row == null)
            {
                return;
            }

            DataGridColumn Column = this.GetDataGridColumn(ColumnNum);

            if (Column == null)
            {
                return;
            }

            DataGridCell Cell = this.GetCell(Row, Column);
            if (Cell == null)
            {
                return;
            }
            this.UpdateIsCellReadOnly(Cell);

            this.SelectCell(Cell);
        }

        /// <summary>
        ///     The set focus to first cell.
        /// </summary>
        /// <param name="Item">
        ///     The item.
        /// </param>
        /// <param name="Dispatch">
        ///     The dispatch.
        /// </param>
        public void SetFocusToFirstCell(object Item, bool Dispatch = false)
        {
            if (Dispatch)
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, () => this.FocusFirstCell(Item));
            }
            else
            {
                this.FocusFirstCell(Item);
            }
        }

        /// <summary>
        ///     The focus first cell.
        /// </summary>
        /// <param name="Item">
        ///     The item.
        /// </param>
        private void FocusFirstCell(object Item)
        {
            this.ScrollIntoView(Item);

            var Row = this.ItemContainerGenerator.ContainerFromItem(Item) as DataGridRow;
            if (Row == null)
            {
                return;
            }

            var Cell = this.GetCells(Row).FirstOrDefault();
            if (Cell != null)
            {
                this.SelectCell(Cell);
            }
        }

        /// <summary>
        ///     The get data grid column.
        /// </summary>
        /// <param name="ColumnNum">
        ///     The number.
        /// </param>
        /// <returns>
        ///     The <see cref="DataGridColumn" />.
        /// </returns>
        private DataGridColumn GetDataGridColumn(int ColumnNum)
        {
            if (ColumnNum < 0 || ColumnNum >= this.Columns.Count)
            {
                return null;
            }

            return this.ColumnFromDisplayIndex(ColumnNum);
        }

        /// <summary>
        ///     The get data grid row.
        /// </summary>
        /// <param name="RowNum">
        ///     The row num.
        /// </param>
        /// <returns>
        ///     The <see cref="DataGridRow" />.
        /// </returns>
        private DataGridRow GetDataGridRow(int RowNum)
        {
            var Items = this.ItemsSource as IList;
            if (Items == null)
            {
                return null;
            }

            if (RowNum < 0 || RowNum >= Items.Count)
            {
                return null;
            }

            object Item = Items[RowNum];
            DataGridRow row = this.ForceGetRowContainer(Item);

            return row;
        }

        /// <summary>
        ///     The on items source changed.
        /// </summary>
        /// <param name="OldValue">
        ///     The old value.
        /// </param>
        /// <param name="NewValue">
        ///     The new value.
        /// </param>
        protected override void OnItemsSourceChanged(IEnumerable OldValue, IEnumerable NewValue)
        {
            Reset();
            Unsubscribe(m_CollectionChangedListener);
            m_NeedFocus = true;
            if (NewValue != null)
            {
                OnCollectionItemsChanged(NewValue);
            }
            else
            {
                m_NeedFocus = false;
            }

            if (NewValue is System.Collections.Specialized.INotifyCollectionChanged)
            {
                m_CollectionChangedListener = WeakEventListener.SubscribeToWeakCollectionChangedEvent(
                    this, NewValue, OnCollectionChanged);
            }

            base.OnItemsSourceChanged(OldValue, NewValue);
        }

        /// <summary>
        /// The on got keyboard focus.
        /// </summary>
        /// <param name="Args">
        /// The args.
        /// </param>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs Args)
        {
            this.m_IsKeyboardFocusWithin= this.IsKeyboardFocusWithin;

            if (!ReferenceEquals(Args.NewFocus, CurrentGridCell))
            {
                SetOnScreenKeyboardBehaviourForCell(Args.NewFocus as DataGridCell);
            }

            base.OnPreviewGotKeyboardFocus(Args);
        }

        /// <summary>
        ///     The on got keyboard focus.
        /// </summary>
        /// <param name="Args">
        ///     The args.
        /// </param>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs Args)
        {
            if (Args.NewFocus is DataGrid)
            {
                Args.Handled = true;
            }

            base.OnGotKeyboardFocus(Args);
        }

        /// <summary>
        ///     The on is keyboard focus within changed.
        /// </summary>
        /// <param name="Args">
        /// The args.
        /// </param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs Args)
        {
            if (!(bool)Args.NewValue)
            {
                // Remember the focused cell.
                m_LastSelectedCellBeforeGridLostFocus = CurrentGridCell;
            }

            base.OnIsKeyboardFocusWithinChanged(Args);
        }

        /// <summary>
        /// Handle ColumnHeadersPresenterOnIsKeyboardFocusWithinChanged.
        /// </summary>
        /// <param name="Sender">
        /// The object which raised the event.
        /// </param>
        /// <param name="Args">
        /// The <see cref="DependencyPropertyChangedEventArgs"/>which contains the event data.
        /// </param>
        private void ColumnHeadersPresenterOnIsKeyboardFocusWithinChanged(object Sender, DependencyPropertyChangedEventArgs Args)
        {
            if ((bool)Args.NewValue)
            {
                var cell = this.CurrentGridCell;
                if (cell != null)
                {
                    // Remember the current cell.
                    m_LastSelectedCellBeforeGridLostFocus = cell;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:GotFocus" /> event. 
        /// This method ist called by WPF if some other control got the keyboard focus.
        /// </summary>
        /// <param name="Args">
        /// The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.
        /// </param>
        protected override void OnGotFocus(RoutedEventArgs Args)
        {
            if (!this.m_IsKeyboardFocusWithin)
            {
                MoveFocusInDataGrid();
            }
            else
            {
                MoveFocusOutOfDataGrid();
            }

            base.OnGotFocus(Args);
        }

        /// <summary>
        /// The on key down.
        /// </summary>
        /// <param name="E">
        /// The event args.
        /// </param>
        protected override void OnKeyDown(KeyEventArgs E)
        {
            switch (E.Key)
            {
                case Key.Tab:
                    if (this.m_ColumnHeadersPresenter.IsKeyboardFocusWithin && !E.KeyboardDevice.IsKeyDown(Key.LeftShift)
                        && !E.KeyboardDevice.IsKeyDown(Key.RightShift) && this.GetDataGridRows().Any())
                    {
                        // If focus is on the header and Shift isn't pressed, move focus to a cell or row.
                        this.MoveFocusToCellOrRow();
                        E.Handled = true;
                        return;
                    }

                    break;
                case Key.Down:
                    if (this.m_ColumnHeadersPresenter.IsKeyboardFocusWithin)
                    {
                        // If focus is just on the HeaderPresenter, start at cell or row.
                        this.MoveFocusToCellOrRow();
                        E.Handled = true;
                        return;
                    }

                    break;
            }

            base.OnKeyDown(E);
        }

        /// <summary>
        /// Moves the focus out of DataGrid.
        /// </summary>
        private void MoveFocusOutOfDataGrid()
        {
            FocusHelper.MoveFocus(string.Format("{0}.MoveFocusOutOfDataGrid", FocusTag), this, new TraversalRequest(FocusNavigationDirection.Previous));
        }

        /// <summary>
        /// Moves the focus in DataGrid.
        /// </summary>
        private void MoveFocusInDataGrid()
        {
            // Focus Headers
            this.m_ColumnHeadersPresenter.FocusFirstControl(true);

            if (this.m_ColumnHeadersPresenter.IsKeyboardFocusWithin)
            {
                // OK, header got focus, the user can traverse to the first cell with arrow keys.
                return;
            }

            // If no header controls available, try to focus a row
            this.MoveFocusToCellOrRow();
        }

        /// <summary>
        /// Moves the focus to cell or row.
        /// </summary>
        private void MoveFocusToCellOrRow()
        {
            if (m_LastSelectedCellBeforeGridLostFocus != null && !this.CalculateIsCellReadOnly(m_LastSelectedCellBeforeGridLostFocus) && this.MoveFocusToCell(m_LastSelectedCellBeforeGridLostFocus))
            {
                return;
            }

            if (this.IsReadOnly)
            {
                this.MoveFocusToRow();
                return;
            }

            var Cells = this.GetCells();

            if (Cells != null)
            {
                DataGridCell Cell = Cells.FirstOrDefault(Candidate => !this.CalculateIsCellReadOnly(Candidate));

                if (Cell != null)
                {
                    this.MoveFocusToCell(Cell);
                    return;
                }
            }

            this.MoveFocusToRow();
        }

        /// <summary>
        /// Moves the focus to row.
        /// </summary>
        private void MoveFocusToRow()
        {
            IEnumerable<DataGridRow> Rows = this.GetDataGridRows();

            if (Rows == null)
            {
                return;
            }

            if (this.SelectedIndex > 0)
            {
                Rows = Rows.Skip(this.SelectedIndex);
            }

            DataGridRow Row = Rows.FirstOrDefault();

            if (Row == null)
            {
                return;
            }

            this.ScrollIntoView(Row.Item);
            FocusHelper.Focus(string.Format("{0}.MoveFocusToRow", FocusTag), Row);
        }

        /// <summary>
        /// Moves the focus to cell.
        /// </summary>
        /// <param name="Cell">
        /// The cell.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool MoveFocusToCell(DataGridCell Cell)
        {
            // Focus last cell
            if (Cell != null)
            {
                try
                {
                    this.CurrentCell = new DataGridCellInfo(Cell);
                    this.SelectedItem = this.CurrentItem;
                    this.CurrentColumn = this.CurrentCell.Column;
                    this.FocusCell(CurrentGridCell, "MoveFocusToCell");
                }
                catch (NullReferenceException)
                {
                    // Bug in Microsoft DataGrid / DataGridCellInfo
                }
            }

            if (CurrentGridCell == null)
            {
                return false;
            }

            this.ScrollIntoView(CurrentGridCell.DataContext, CurrentGridCell.Column);

            return true;
        }

        /// <summary>
        /// The on collection item changed.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="Args">
        /// The args.
        /// </param>
        private void OnCollectionChanged(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs Args)
        {
            if (Args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                try
                {
                    foreach (object item in Args.OldItems)
                    {
                        if (item is ObservableDynamicObject)
                        {
                            this.Unsubscribe(this.m_RowCollectionChangedListeners.ContainsKey(item) ? this.m_RowCollectionChangedListeners[item] : null);
                            this.m_RowCollectionChangedListeners.Remove(item);
                            this.Unsubscribe(this.m_RowPropertyChangedListeners.ContainsKey(item) ? this.m_RowPropertyChangedListeners[item] : null);
                            this.m_RowPropertyChangedListeners.Remove(item);
                        }
                    }
                }
                catch (Exception)
                {
                    // ignore exceptions while updating UI (part of GKMOBILE-531)
                }

                return;
            }

            if (Args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                try
                {
                    foreach (object item in Args.NewItems)
                    {
                        if (item is ObservableDynamicObject && !this.m_RowCollectionChangedListeners.ContainsKey(item) && !this.m_RowPropertyChangedListeners.ContainsKey(item))
                        {
                            this.m_RowCollectionChangedListeners.Add(
                                item, WeakEventListener.SubscribeToWeakCollectionChangedEvent(this, item, this.OnDynamicObjectChanged));
                            this.m_RowPropertyChangedListeners.Add(
                                item, WeakEventListener.SubscribeToWeakPropertyChangedEvent(this, item, this.OnDynamicPropertyChanged));
                        }
                    }
                }
                catch (Exception)
                {
                    // ignore exceptions while updating UI (part of GKMOBILE-531)
                }

                return;
            }

            if (Args.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
            {
                // Reset() shouldn't be called when moving through grid, it throws an exception
                TraceEx.Assert(Args.NewItems.Count == 1, "Количество новых элементов должно быть 1.");
                TraceEx.Assert(Args.OldItems.Count == 1, "Количество старых элементов должно быть 1.");
                TraceEx.Assert(Args.NewItems[0] == Args.OldItems[0], "Должен быть один и тот же объект.");

                return;
            }

            this.OnCollectionItemsChanged((IEnumerable)Sender);
        }

        /// <summary>
        /// process the collection items, setting columns and subscribing to events
        /// </summary>
        /// <param name="Collection">Collection of items</param>
        private void OnCollectionItemsChanged(IEnumerable Collection)
        {
            this.CleanRowListeners();

            foreach (var item in Collection.OfType<ObservableDynamicObject>())
            {
                foreach (KeyValuePair<string, object> keyValue in item)
                {
                    this.AddNewColumn(keyValue.Key);
                }

                this.m_RowCollectionChangedListeners.Add(item, WeakEventListener.SubscribeToWeakCollectionChangedEvent(this, item, this.OnDynamicObjectChanged));
                this.m_RowPropertyChangedListeners.Add(item, WeakEventListener.SubscribeToWeakPropertyChangedEvent(this, item, this.OnDynamicPropertyChanged));
            }
        }

        /// <summary>
        /// On the loaded.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="Args">
        /// The args.
        /// </param>
        private void OnLoaded(object Sender, RoutedEventArgs Args)
        {
            this.Loaded -= this.OnLoaded;

            this.m_ColumnHeadersPresenter = this.FindVisualChild<DataGridColumnHeadersPresenter>(F => true);
            this.m_ColumnHeadersPresenter.IsKeyboardFocusWithinChanged += this.ColumnHeadersPresenterOnIsKeyboardFocusWithinChanged;
        }

        /// <summary>
        /// On the dataGrid is unloaded.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="Args">
        /// The args.
        /// </param>
        private void OnUnloaded(object Sender, RoutedEventArgs Args)
        {
            this.RemoveHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(this.OnExecutedRoutedEvent));
            LoadingRow -= OnLoadingRow;
            Unloaded -= this.OnUnloaded;
            Unsubscribe(this.m_CollectionChangedListener);
            this.CleanRowListeners();
            Loaded += this.OnReloaded;
        }

        /// <summary>
        /// Restores the handlers when the dataGrid is loaded again.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="Args">
        /// The args.
        /// </param>
        private void OnReloaded(object Sender, RoutedEventArgs Args)
        {
            Loaded -= this.OnReloaded;
            this.AddHandler(CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler(this.OnExecutedRoutedEvent));
            LoadingRow += OnLoadingRow;
            Unloaded += this.OnUnloaded;
            Unsubscribe(this.m_CollectionChangedListener);
            if (this.ItemsSource != null)
            {
                this.OnCollectionItemsChanged(this.ItemsSource);
            }

            if (this.ItemsSource is System.Collections.Specialized.INotifyCollectionChanged)
            {
                this.m_CollectionChangedListener = WeakEventListener.SubscribeToWeakCollectionChangedEvent(
                    this, this.ItemsSource, OnCollectionChanged);
            }
        }

        /// <summary>
        /// Clean row listeners.
        /// </summary>
        private void CleanRowListeners()
        {
            m_RowCollectionChangedListeners.Values.ForEach(t => this.Unsubscribe(t));
            m_RowCollectionChangedListeners.Clear();

            m_RowPropertyChangedListeners.Values.ForEach(t => this.Unsubscribe(t));
            m_RowPropertyChangedListeners.Clear();
        }

        /// <summary>
        /// Unsubscribe the specified listener.
        /// </summary>
        /// <param name="Listener">
        /// The listener.
        /// </param>
        private void Unsubscribe(IWeakEventListener Listener)
        {
            if (Listener != null)
            {
                Listener.Detach();
            }
        }

        /// <summary>
        /// The on loading row.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="GridRowEventArgs">
        /// The data grid row event args.
        /// </param>
        private void OnLoadingRow(object Sender, DataGridRowEventArgs GridRowEventArgs)
        {
            GridRowEventArgs.Row.Loaded += this.OnRowLoaded;
        }

        /// <summary>
        /// The on selection changed event
        /// </summary>
        /// <param name="Args">
        /// The Args.
        /// </param>
        protected override void OnSelectionChanged(SelectionChangedEventArgs Args)
        {
            if ((SelectedItem != null) && (m_LastSelected != SelectedItem))
            {
                m_LastSelected = SelectedItem;

                Dispatcher.BeginInvoke(new Action(() => this.ScrollIntoViewToSelectedItem(this)));
            }

            base.OnSelectionChanged(Args);
        }

        /// <summary>
        /// Scroll selected item into view
        /// </summary>
        /// <param name="DataGrid">
        /// The DataGrid element
        /// </param>
        private void ScrollIntoViewToSelectedItem(DynamicDataGrid DataGrid)
        {
            this.UpdateLayout();

            if (DataGrid.SelectedItem != null)
            {
                this.ScrollIntoView(DataGrid.SelectedItem);
            }
        }

        /// <summary>
        /// On the dynamic property changed.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="ChangedEventArgs">
        /// The changed event args.
        /// </param>
        private void OnDynamicPropertyChanged(object Sender, PropertyChangedEventArgs ChangedEventArgs)
        {
            var Args = ChangedEventArgs as ObservableDynamicObject.AdvancedPropertyChangedEventArgs;
            if (Args.NewValue == null && Args.OldValue == null)
            {
                return;
            }

            if (Args.NewValue == null || Args.OldValue == null)
            {
                this.ReapplyTemplate(Args.PropertyName);
                return;
            }

            Type Type1 = Args.OldValue.GetType();
            Type Type2 = Args.NewValue.GetType();
            if (Type1 != Type2 && !Type1.IsEquivalentTo(Type2))
            {
                this.ReapplyTemplate(Args.PropertyName);
            }
        }

        /// <summary>
        /// The reapply template.
        /// </summary>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        private void ReapplyTemplate(string PropertyName)
        {
            DataGridTemplateColumn Column;
            if (!this.m_Columns.TryGetValue(PropertyName, out Column) || Column == null)
            {
                return;
            }

            var cellTemplateSelectorCache = Column.CellTemplateSelector;
            var cellEditingTemplateSelectorCache = Column.CellEditingTemplateSelector;
            Column.CellTemplateSelector = null;
            Column.CellEditingTemplateSelector = null;
            Column.CellTemplateSelector = cellTemplateSelectorCache;
            Column.CellEditingTemplateSelector = cellEditingTemplateSelectorCache;
        }

        /// <summary>
        /// On the dynamic object changed.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="CollectionChangedEventArgs">
        /// The collection changed event args.
        /// </param>
        private void OnDynamicObjectChanged(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
        {
            switch (CollectionChangedEventArgs.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    {
                        this.AddNewColumn(CollectionChangedEventArgs.NewItems[0] as string);
                        break;
                    }

                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    {
                        this.RemoveColumn(CollectionChangedEventArgs.OldItems[0] as string);
                        break;
                    }

                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    {
                        this.m_Columns.Keys.ToList().ForEach(Key => this.RemoveColumn(Key));
                        break;
                    }
            }
        }

        /// <summary>
        /// The on row loaded.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="Args">
        /// The args.
        /// </param>
        private void OnRowLoaded(object Sender, RoutedEventArgs Args)
        {
            DataGridRow Row = Sender as DataGridRow;
            if (Row == null)
            {
                return;
            }

            Row.Loaded -= this.OnRowLoaded;
            if (this.SelectedItem != null && !Row.IsSelected)
            {
                return;
            }

            this.SubscribeToRowEvents(Row);

            foreach (DataGridCell Cell in this.GetCells(Row))
            {
                if (Cell == null)
                {
                    continue;
                }

                var isCellReadOnly = this.UpdateIsCellReadOnly(Cell);

                SetOnScreenKeyboardBehaviourForCell(Cell);

                if (!isCellReadOnly && this.m_NeedFocus)
                {
                    this.m_NeedFocus = false;
                    this.SelectCell(Cell);
                }
            }
        }

        /// <summary>
        /// Resets the on screen specifications for a given <see cref="DataGridCell"/>.
        /// If no <see cref="OnScreenKeyboardTypes"/> are given to a <see cref="DataGridCell"/>, this method will look 
        /// for a <see cref="UIElement"/> which have a specified <see cref="OnScreenKeyboardTypes"/> and assign them to the <see cref="DataGridCell"/>.
        /// If no <see cref="OnScreenKeyboardTypes"/> are found, the <see cref="OnScreenKeyboardTypes.None"/> will be assigned and the <see cref="DataGridCell"/> will not raise a simple keyboard for data input.
        /// </summary>
        /// <param name="Cell">
        /// The checked cell.
        /// </param>
        private static void SetOnScreenKeyboardBehaviourForCell(DataGridCell Cell)
        {
            if (Cell == null)
            {
                return;
            }

            if (UiHelper.FindVisualChild(Cell, (string)null) == null)
            {
                ValidateableControlHelper.SetKeyboardType(Cell, OnScreenKeyboardTypes.None);
            }
            else
            {
                OnScreenKeyboardTypes keyboardType = OnScreenKeyboardTypes.Undefined;
                UiHelper.FindVisualChild(Cell, fe => (keyboardType = GetReadStateVirtualKeyboard(fe)) != OnScreenKeyboardTypes.Undefined);

                ValidateableControlHelper.SetKeyboardType(Cell, keyboardType);
            }
        }

        /// <summary>
        /// The get keyboard navigation behavior.
        /// </summary>
        /// <param name="Element">
        /// The element.
        /// </param>
        /// <param name="KeyboardType">
        /// The keyboard type.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected static bool GetKeyboardNavigationBehavior(DependencyObject Element, out OnScreenKeyboardTypes KeyboardType)
        {
            KeyboardType = OnScreenKeyboardTypes.Undefined;
            var behaviorCollection = Interaction.GetBehaviors(Element);
            var iOnScreenKeyboardType = behaviorCollection.FirstOrDefault(t => t is IOnScreenKeyboardType) as IOnScreenKeyboardType;
            if (iOnScreenKeyboardType != null)
            {
                KeyboardType = iOnScreenKeyboardType.KeyboardType;
            }

            return iOnScreenKeyboardType != null;
        }

        /// <summary>
        /// Subscribes to row events.
        /// </summary>
        /// <param name="DataGridRow">
        /// The DataGridRow to subscribe.
        /// </param>
        private void SubscribeToRowEvents(DataGridRow DataGridRow)
        {
            if (DataGridRow == null)
            {
                return;
            }

            DataGridRow.Unloaded += this.OnRowUnloaded;
            DataGridRow.PreviewMouseLeftButtonDown += this.OnRowPreviewMouseLeftButtonDown;
        }

        /// <summary>
        /// The on row unloaded.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="E">
        /// The event args.
        /// </param>
        private void OnRowUnloaded(object Sender, RoutedEventArgs E)
        {
            var dataGridRow = Sender as DataGridRow;
            if (dataGridRow == null)
            {
                return;
            }

            dataGridRow.Unloaded -= this.OnRowUnloaded;
            dataGridRow.PreviewMouseLeftButtonDown -= this.OnRowPreviewMouseLeftButtonDown;
        }

        /// <summary>
        /// The on row preview mouse left button down.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="E">
        /// The event args.
        /// </param>
        private void OnRowPreviewMouseLeftButtonDown(object Sender, MouseButtonEventArgs E)
        {
            var Row = Sender as DataGridRow;
            if (Row == null)
            {
                return;
            }

            var gkDataGrid = UiHelper.FindVisualParent<IGkDataGrid>(Row);
            if (gkDataGrid != null && gkDataGrid.IsEditing)
            {
                return;
            }

            FocusHelper.Focus(string.Format("{0}.OnRowPreviewMouseLeftButtonDown", FocusTag), Row);
        }

        /// <summary>
        /// Updates the <see cref="DependencyProperty"/> IsGkReadOnly on <see cref="DataGridCell"/>, based on the DataContext of the <see cref="PropertyNameToHeader"/>. <br />
        /// Sets the <see cref="UIElement.Focusable"/> of the <see cref="DataGridCell"/> to <c>true</c>.
        /// </summary>
        /// <param name="Cell">
        /// Given <see cref="DataGridCell"/>.</param>
        /// <returns>
        ///     Is cell read only.
        /// </returns>
        public bool UpdateIsCellReadOnly(DataGridCell Cell)
        {
            var isReadOnly = this.CalculateIsCellReadOnly(Cell);
            SetIsGkReadOnly(Cell, isReadOnly);
            Cell.Focusable = true;

            return isReadOnly;
        }

        /// <summary>
        /// Calculates whether <see cref="DataGridCell"/> is read only.
        /// </summary>
        /// <remarks>
        /// If <see cref="IsCellReadOnlyOverridesDefault"/> is false and <see cref="DataGridCell.IsReadOnly"/> is true, the cell is read only; otherwise the value is computed by <see cref="IsCellReadOnly"/> function.
        /// </remarks>
        /// <param name="Cell">
        /// Given <see cref="DataGridCell"/>.</param>
        /// <returns>
        ///     Is cell read only.
        /// </returns>
        protected bool CalculateIsCellReadOnly(DataGridCell Cell)
        {
            if (!this.IsCellReadOnlyOverridesDefault && Cell.IsReadOnly)
            {
                return Cell.IsReadOnly;
            }

            return DynamicDataGrid.GetValueOrDefault(this.IsCellReadOnly, Cell.DataContext, Cell.Column.Header);
        }

        /// <summary>
        /// The on executed routed event.
        /// </summary>
        /// <param name="Sender">
        /// The sender.
        /// </param>
        /// <param name="E">
        /// The event args.
        /// </param>
        private void OnExecutedRoutedEvent(object Sender, ExecutedRoutedEventArgs E)
        {
            if (E.Command == BeginEditCommand)
            {
                if (GetIsGkReadOnly(CurrentGridCell))
                {
                    E.Handled = true;
                }
            }
        }

        /// <summary>
        /// The add new column.
        /// </summary>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.  
        /// </returns>
        private bool AddNewColumn(string PropertyName)
        {
            if (!string.IsNullOrEmpty(this.RowHeaderPropertyName) && PropertyName == this.RowHeaderPropertyName)
            {
                return false;
            }

            if (this.m_Columns.ContainsKey(PropertyName))
            {
                return false;
            }

            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.m_Locker, ref lockTaken);
                if (this.m_Columns.ContainsKey(PropertyName))
                {
                    return false;
                }

                var column = this.CreateColumn(PropertyName);
                this.m_Columns.Add(PropertyName, column);
                this.Columns.Add(this.m_Columns[PropertyName]);
                this.OnAutoGeneratingColumn(new DataGridAutoGeneratingColumnEventArgs(PropertyName, typeof(object), column));
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.m_Locker);
                }
            }

            return true;
        }

        /// <summary>
        /// The create column.
        /// </summary>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        /// <returns>
        /// The <see cref="DataGridTemplateColumn"/>.
        /// </returns>
        private DataGridTemplateColumn CreateColumn(string PropertyName)
        {
            var column = new DataGridTemplateColumn
            {
                Header = GetValueOrDefault(this.PropertyNameToHeader, PropertyName),
                HeaderTemplateSelector = 
                    new DataDynamicTemplateSelector(
                        PropertyName, this.HeaderTemplateSelector, CreateTemplate(defaultHeaderTemplate, PropertyName), this.NoPropertyCellDataTemplate, true),
                IsReadOnly = this.IsColReadOnly(PropertyName)
            };

            var headerStyle = GetValueOrDefault(this.PropertyNameToHeaderStyle, PropertyName);
            if (headerStyle != null)
            {
                column.HeaderStyle = headerStyle;
            }

            var columnSettings = GetValueOrDefault(this.PropertyNameToColumnSettings, PropertyName);
            if (columnSettings != null)
            {
                columnSettings.ApplyTo(column);
            }

            this.InitializeCellDataTemplates(column, PropertyName);

            return column;
        }

        /// <summary>
        /// The initialize cell data templates.
        /// </summary>
        /// <param name="Column">
        /// The column.
        /// </param>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        private void InitializeCellDataTemplates(DataGridTemplateColumn Column, string PropertyName)
        {
            var cellStyle = GetValueOrDefault(this.PropertyNameToCellStyle, PropertyName);
            if (cellStyle != null)
            {
                Column.CellStyle = cellStyle;
            }

            var templateCreator = new Func<string, DataTemplate>(propertyName =>
                {
                    if (!this.IsColReadOnly(PropertyName))
                    {
                        return CreateTemplate(defaultCellEditingTemplate, ".");
                    }

                    return CreateTemplate(defaultCellTemplate, string.Empty);
                });

            var advancedTemplateSelector = new Func<object, DependencyObject, string, DataTemplate>(
                (Item, Container, propertyName) =>
                    {
                        var template = DynamicDataGrid.GetValueOrDefault(this.CellTemplateSelector, Item, Container, propertyName);
                        return template == null ? this.DictionaryTemplateSelector(Item, Container, propertyName) : template;
                    });

            var editingTemplateSelectorCore = new Func<object, DependencyObject, string, DataTemplate>(
                (Item, Container, propertyName) =>
                    {
                        var template = DynamicDataGrid.GetValueOrDefault(this.CellEditingTemplateSelector, Item, Container, propertyName);
                        return template == null ? this.DictionaryEditTemplateSelector(Item, Container, propertyName) : template;
                    });

            var editingTemplateSelector = new Func<object, DependencyObject, string, DataTemplate>(
                (Item, Container, propertyName) => this.IsColReadOnly(PropertyName)
                                                       ? advancedTemplateSelector(Item, Container, propertyName)
                                                       : editingTemplateSelectorCore(Item, Container, propertyName));

            Column.CellTemplateSelector = new DataDynamicTemplateSelector(
                PropertyName,
                advancedTemplateSelector,
                CreateTemplate(defaultCellTemplate, string.Empty),
                this.NoPropertyCellDataTemplate,
                false);
            Column.CellEditingTemplateSelector = new DataDynamicTemplateSelector(
                PropertyName,
                editingTemplateSelector,
                templateCreator(PropertyName),
                this.NoPropertyCellDataTemplate,
                false);
        }

        /// <summary>
        /// Selects the specified cell.
        /// </summary>
        /// <param name="Cell">
        /// The <see cref="DataGridCell"/> instance.
        /// </param>
        protected void SelectCell(DataGridCell Cell)
        {
            if (Cell != null)
            {
                try
                {
                    this.CurrentCell = new DataGridCellInfo(Cell);
                    this.SelectedItem = this.CurrentItem;
                    this.CurrentColumn = this.CurrentCell.Column;
                    this.FocusCell(CurrentGridCell, "SelectCell");
                }
                catch (NullReferenceException)
                {
                    // Bug in Microsoft DataGrid / DataGridCellInfo
                }
            }

            if (this.CurrentGridCell == null)
            {
                return;
            }

            // if item is first or last one, scroll cell to view
            if (this.SelectedIndex == 0 || this.SelectedIndex == this.Items.Count - 1)
            {
                this.ScrollIntoView(CurrentGridCell.DataContext, CurrentGridCell.Column);
            }
        }

        /// <summary>
        ///     Recalculates the current item and give it focus. Stores item to focus in a variable if it is not visible.
        /// </summary>
        /// <param name="Cell">
        /// The Cell to focus.
        /// </param>
        /// <param name="Tag">
        /// The reason for focus something for debugging purpose.
        /// </param>
        private void FocusCell(DataGridCell Cell, string Tag)
        {
            if (this.m_CellToFocus != null)
            {
                this.m_CellToFocus.IsVisibleChanged -= this.CellToFocusOnIsVisibleChanged;
                this.m_CellToFocus = null;
                this.m_TagToFocus = null;
            }

            if (Cell.IsVisible)
            {
                FocusHelper.Focus(string.Format("{0}.{1}", FocusTag, Tag), Cell);
            }
            else
            {
                this.m_CellToFocus = Cell;
                this.m_TagToFocus = Tag;
                this.m_CellToFocus.IsVisibleChanged += this.CellToFocusOnIsVisibleChanged;
            }
        }

        /// <summary>
        ///     Focus specified cell if it is visible.
        /// </summary>
        /// <param name="Sender">
        /// The object which raised the event.
        /// </param>
        /// <param name="ChangedEventArgs">
        /// The <see cref="DependencyPropertyChangedEventArgs"/>which contains the event data.
        /// </param>
        private void CellToFocusOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var isVisible = (bool)ChangedEventArgs.NewValue;
            if (isVisible)
            {
                this.FocusCell(this.m_CellToFocus, this.m_TagToFocus);
            }
        }

        /// <summary>
        /// Extracting a <see cref="DataGridCell"/> from <see cref="DataGridRow"/> and <see cref="DataGridColumn"/>.<br />
        /// Suppress bug when <see cref="DataGridCellsPresenter"/> is not loaded correctly.
        /// </summary>
        /// <param name="Row">
        /// The DataGridRow instance.
        /// </param>
        /// <param name="Column">
        /// The DataGridColumn instance.
        /// </param>
        /// <returns>
        /// The <see cref="DataGridCell"/>.
        /// </returns>
        protected DataGridCell GetCell(DataGridRow Row, DataGridColumn Column)
        {
            DataGridCell Cell = null;
            if (Row != null && Column != null)
            {
                var cellsPresenter = Row.FindVisualChild<DataGridCellsPresenter>();
                if (cellsPresenter == null)
                {
                    Row.ApplyTemplate();
                    cellsPresenter = Row.FindVisualChild<DataGridCellsPresenter>();
                }

                if (cellsPresenter != null)
                {
                    // if selection changes via arrow keys, we want that DataGrid makes new row visible
                    // otherwise (row out of average-row-height) new rows may not be present
                    Cell = cellsPresenter.ItemContainerGenerator.ContainerFromIndex(Column.DisplayIndex) as DataGridCell;
                    if (Cell == null)
                    {
                        this.ScrollIntoView(Row.Item, Column);
                        Cell = cellsPresenter.ItemContainerGenerator.ContainerFromIndex(Column.DisplayIndex) as DataGridCell;
                    }

                    if (Cell == null || Cell.Column.Header != Column.Header)
                    {
                        // fix remaining bug when row is loaded with cell(s) not present
                        Cell = FindCellOfColumn(cellsPresenter, Column);
                        if (Cell == null)
                        {
                            this.ScrollIntoView(Row.Item, Column);
                            Cell = FindCellOfColumn(cellsPresenter, Column);
                        }
                    }
                }
            }

            return Cell;
        }

        /// <summary>
        /// Finds the realized cell of the given column in the cells presenter.
        /// </summary>
        /// <param name="CellsPresenter">
        /// The cells presenter.
        /// </param>
        /// <param name="Column">
        /// The column.
        /// </param>
        /// <returns>
        /// The <see cref="DataGridCell"/> or <c>null</c>.
        /// </returns>
        private static DataGridCell FindCellOfColumn(DataGridCellsPresenter CellsPresenter, DataGridColumn Column)
        {
            return Enumerable.Range(0, CellsPresenter.Items.Count)
                .Select(Index => CellsPresenter.ItemContainerGenerator.ContainerFromIndex(Index) as DataGridCell)
                .FirstOrDefault(Candidate => Candidate != null && Candidate.Column == Column);
        }

        /// <summary>
        /// Gets data grid rows sequentially both
        /// </summary>
        /// <returns>
        /// The data grid rows.
        /// </returns>
        protected IEnumerable<DataGridRow> GetDataGridRows()
        {
            var items = this.ItemsSource;
            if (items != null)
            {
                foreach (var dataGridRow in this.EnumerateRows(items))
                {
                    if (dataGridRow != null)
                    {
                        yield return dataGridRow;
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the data grid rows.
        /// </summary>
        /// <param name="RowItems">
        /// The row items.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable"/> of <see cref="DataGridRow"/>.
        /// </returns>
        private IEnumerable<DataGridRow> EnumerateRows(IEnumerable RowItems)
        {
            if (RowItems != null)
            {
                foreach (var item in RowItems)
                {
                    // if selection changes via arrow keys, we want that DataGrid makes new row visible
                    // otherwise (row out of average-row-height) new rows may not be present
                    var dataGridRow = this.ForceGetRowContainer(item);
                    if (dataGridRow != null)
                    {
                        yield return dataGridRow;
                    }
                }
            }
        }

        /// <summary>
        /// Forces the get row container.
        /// </summary>
        /// <param name="Item">
        /// The item.
        /// </param>
        /// <returns>
        /// The <see cref="DataGridRow"/>.
        /// </returns>
        private DataGridRow ForceGetRowContainer(object Item)
        {
            var dataGridRow = this.ItemContainerGenerator.ContainerFromItem(Item) as DataGridRow;
            if (dataGridRow == null)
            {
                this.UpdateLayout();
                this.ScrollIntoView(Item);
                dataGridRow = this.ItemContainerGenerator.ContainerFromItem(Item) as DataGridRow;
            }

            TraceEx.Assert(dataGridRow != null, "This method scrolls to the item, should return not null.");

            return dataGridRow;
        }

        /// <summary>
        /// Gets data grid rows sequentially reversed
        /// </summary>
        /// <returns>The data grid rows.</returns>
        protected IEnumerable<DataGridRow> GetDataGridRowsReversed()
        {
            var items = this.ItemsSource;
            if (items != null)
            {
                foreach (var dataGridRow in this.EnumerateRows(items.Cast<object>().Reverse()))
                {
                    if (dataGridRow != null)
                    {
                        yield return dataGridRow;
                    }
                }
            }
        }

        /// <summary>
        /// Gets data grid columns sequentially
        /// </summary>
        /// <returns>The data grid columns.</returns>
        protected IEnumerable<DataGridColumn> GetDataGridColumns()
        {
            var columns = this.Columns;
            if (columns != null)
            {
                foreach (var dataGridColumn in columns)
                {
                    yield return dataGridColumn;
                }
            }
        }

        /// <summary>
        /// Gets data grid columns sequentially and reversed
        /// </summary>
        /// <returns>
        /// The data grid columns.
        /// </returns>
        protected IEnumerable<DataGridColumn> GetDataGridColumnsReversed()
        {
            var columns = this.Columns;
            if (columns != null)
            {
                foreach (var dataGridColumn in columns.Reverse())
                {
                    yield return dataGridColumn;
                }
            }
        }

        /// <summary>
        /// Enumerate cells in a given row
        /// </summary>
        /// <param name="Row">
        /// The row to enumerate columns for.
        /// </param>
        /// <returns>
        /// The cells in a given row.
        /// </returns>
        protected IEnumerable<DataGridCell> GetCells(DataGridRow Row)
        {
            return this.GetDataGridColumns().Select(dataGridColumn => this.GetCell(Row, dataGridColumn));
        }

        protected IEnumerable<DataGridCell> GetCellsReversed(DataGridRow Row)
        {
            return this.GetDataGridColumnsReversed().Where(_ => _.Visibility == this.Visibility).Select(dataGridColumn => this.GetCell(Row, dataGridColumn));
        }

        /// <summary>
        /// Enumerate cells in a given column
        /// </summary>
        /// <param name="Column">
        /// The Column to enumerate rows for.
        /// </param>
        /// <returns>
        /// The cells in a given column.
        /// </returns>
        protected IEnumerable<DataGridCell> GetCells(DataGridColumn Column)
        {
            return this.GetDataGridRows().Select(row => this.GetCell(row, Column));
        }

        protected IEnumerable<DataGridCell> GetCellsReversed(DataGridColumn Column)
        {
            return this.GetDataGridRowsReversed().Select(row => this.GetCell(row, Column));
        }

        /// <summary>
        /// Gets all cells
        /// </summary>
        /// <returns>The cells of all rows.</returns>
        protected IEnumerable<DataGridCell> GetCells()
        {
            return this.GetDataGridRows().SelectMany(this.GetCells);
        }

        /// <summary>
        /// flag to show if item can be readonly
        /// </summary>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool IsColReadOnly(string PropertyName)
        {
            return GetValueOrDefault(this.IsColumnReadOnly, PropertyName);
        }

        /// <summary>
        /// tries to get a template from dictionary
        /// </summary>
        /// <param name="Item">
        /// The item we need a template for
        /// </param>
        /// <param name="Container">
        /// The container
        /// </param>
        /// <param name="PropertyName">
        /// The name of the property we want a template for
        /// </param>
        /// <returns>
        /// The <see cref="DataTemplate"/>.  or <code>null</code> if not found
        /// </returns>
        private DataTemplate DictionaryTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            DataTemplate FoundValue;
            if (this.ColumnDataTemplates == null || !this.ColumnDataTemplates.TryGetValue(PropertyName, out FoundValue))
            {
                return null;
            }

            return FoundValue;
        }

        /// <summary>
        /// tries to get a template from dictionary
        /// </summary>
        /// <param name="Item">
        /// The item we need a template for
        /// </param>
        /// <param name="Container">
        /// The container
        /// </param>
        /// <param name="PropertyName">
        /// The name of the property we want a template for
        /// </param>
        /// <returns>
        /// The <see cref="DataTemplate"/>.  or <code>null</code> if not found
        /// </returns>
        private DataTemplate DictionaryEditTemplateSelector(object Item, DependencyObject Container, string PropertyName)
        {
            if (this.IsColReadOnly(PropertyName))
            {
                return this.DictionaryTemplateSelector(Item, Container, PropertyName);
            }

            DataTemplate FoundValue;
            if ((this.ColumnEditingDataTemplates == null) || !this.ColumnEditingDataTemplates.TryGetValue(PropertyName, out FoundValue))
            {
                return null;
            }

            return FoundValue;
        }

        /// <summary>
        /// removes a new column
        /// found this one fell outside observable dynamic object scope
        /// </summary>
        /// <param name="PropertyName">
        /// The property name.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool RemoveColumn(string PropertyName)
        {
            if (!string.IsNullOrEmpty(this.RowHeaderPropertyName) && PropertyName == this.RowHeaderPropertyName)
            {
                return false;
            }

            // check if exists
            if (this.ItemsSource != null && this.ItemsSource.OfType<ObservableDynamicObject>().Any(item => item.Any(property => property.Key == PropertyName)))
            {
                return false;
            }

            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.m_Locker, ref lockTaken);

                // remove column
                DataGridTemplateColumn Column;
                if (this.m_Columns.TryGetValue(PropertyName, out Column))
                {
                    this.Columns.Remove(Column);
                }
                this.m_Columns.Remove(PropertyName);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.m_Locker);
                }
            }

            return true;
        }

        /// <summary>
        /// The reset.
        /// </summary>
        private void Reset()
        {
            bool lockTake = false;
            try
            {
                Monitor.Enter(this.m_Locker, ref lockTake);
                foreach (var column in this.m_Columns)
                {
                    this.Columns.Remove(column.Value);
                }

                this.m_Columns.Clear();
            }
            finally
            {
                if (lockTake)
                {
                    Monitor.Exit(this.m_Locker);
                }
            }
        }

        /// <summary>
        /// The create template.
        /// </summary>
        /// <param name="XamlTemplate">
        /// The xaml template.
        /// </param>
        /// <returns>
        /// The <see cref="DataTemplate" />.
        /// </returns>
        private static DataTemplate CreateTemplate(string XamlTemplate)
        {
            var template = (DataTemplate)Parse(XamlTemplate, m_ParserContext);
            return template;
        }

        /// <summary>
        /// The parse.
        /// </summary>
        /// <param name="XamlText">
        /// The xaml text.
        /// </param>
        /// <param name="ParserContext">
        /// The parser context.
        /// </param>
        /// <returns>
        /// The <see cref="object"/> 
        /// </returns>
        private static object Parse(string XamlText, ParserContext ParserContext)
        {
            return XamlReader.Load(new MemoryStream(Encoding.UTF8.GetBytes(XamlText)), ParserContext);
        }

        /// <summary>
        /// The create template.
        /// </summary>
        /// <param name="XamlTemplate">
        /// The xaml template.
        /// </param>
        /// <param name="Args">
        /// The create template arguments.
        /// </param>
        /// <returns>
        /// The <see cref="DataTemplate"/>.
        /// </returns>
        private static DataTemplate CreateTemplate(string XamlTemplate, params string[] Args)
        {
            return CreateTemplate(string.Format(XamlTemplate, Args));
        }

        /// <summary>
        /// Additional column Setting
        /// </summary>
        public class ColumnSettings
        {
            public ColumnSettings()
            {
            }

            /// <summary>
            /// Gets or sets the Column Width
            /// </summary>
            public DataGridLength Width { get; set; }

            internal void ApplyTo(DataGridTemplateColumn Column)
            {
                Column.Width = this.Width;
            }
        }

        /// <summary>
        /// The data template selector.
        /// </summary>
        private class DataDynamicTemplateSelector : DataTemplateSelector
        {
            /// <summary>
            /// The placeholder template.
            /// </summary>
            private static readonly DataTemplate m_PlaceHolderTemplate = DynamicDataGrid.CreateTemplate(emptyCellTemplate);

            /// <summary>
            /// The m_ selector.
            /// </summary>
            private readonly Func<object, DependencyObject, string, DataTemplate> m_Selector;

            /// <summary>
            /// The m_ property name.
            /// </summary>
            private readonly string m_PropertyName;

            /// <summary>
            /// The m_ empty template.
            /// </summary>
            private readonly DataTemplate m_EmptyTemplate;

            /// <summary>
            /// The m_ no property template.
            /// </summary>
            private readonly DataTemplate m_NoPropertyTemplate;

            private readonly bool m_IsHeaderTemplate;

            /// <summary>
            /// Initializes a new instance of the <see cref="DataDynamicTemplateSelector"/> class.
            /// </summary>
            /// <param name="PropertyName">
            /// The property name.
            /// </param>
            /// <param name="Selector">
            /// The selector.
            /// </param>
            /// <param name="EmptyTemplate">
            /// The empty template.
            /// </param>
            /// <param name="NoPropertyTemplate">
            /// The no property template.
            /// </param>
            public DataDynamicTemplateSelector(string PropertyName, Func<object, DependencyObject, string, DataTemplate> Selector, DataTemplate EmptyTemplate, DataTemplate NoPropertyTemplate, bool IsHeaderTemplate = false)
            {
                this.m_PropertyName = PropertyName;
                this.m_Selector = Selector ?? new Func<object, DependencyObject, string, DataTemplate>((item, container, propertyName) => null);
                this.m_EmptyTemplate = EmptyTemplate;
                this.m_NoPropertyTemplate = NoPropertyTemplate;
                this.m_IsHeaderTemplate = IsHeaderTemplate;
            }

            /// <summary>
            /// The select template.
            /// </summary>
            /// <param name="Item">
            /// The item.
            /// </param>
            /// <param name="Container">
            /// The container.
            /// </param>
            /// <returns>
            /// The <see cref="DataTemplate"/>.
            /// </returns>
            public sealed override DataTemplate SelectTemplate(object Item, DependencyObject Container)
            {
                return this.CellTemplateSelector(Item, Container, this.m_PropertyName);
            }

            /// <summary>
            /// Determines the type of DataTemplate for datagrid
            /// </summary>
            /// <param name="Item">
            /// The item which we need to know the template for
            /// </param>
            /// <param name="Container">
            /// The container which will show the template
            /// </param>
            /// <param name="PropertyName">
            /// The name of the property in ObservableDynamicObject we corelate
            /// </param>
            /// <returns>
            /// The <see cref="DataTemplate"/>.
            /// </returns>
            private DataTemplate CellTemplateSelector(object Item, DependencyObject Container, string PropertyName)
            {
                DataTemplate template;

                // empty cell template
                if ((Item != null) && (Item.ToString() == "{DataGrid.NewItemPlaceholder}"))
                {
                    return m_PlaceHolderTemplate;
                }

                if ((Item is ObservableDynamicObject) &&
                    !(Item as ObservableDynamicObject).ContainsKey(PropertyName))
                {
                    return this.m_NoPropertyTemplate ?? m_PlaceHolderTemplate;
                }
                
                template = this.m_Selector(Item, Container, PropertyName);
                var frameElement = new FrameworkElementFactory(typeof(DynamicCellHolder));
                var content = this.m_IsHeaderTemplate ? string.Empty : PropertyName;
                var bind = BindingCreator.CreateBinding(content);
                frameElement.SetBinding(ContentControl.ContentProperty, bind);
                frameElement.SetValue(ContentControl.ContentTemplateProperty, template);

                return new DataTemplate
                           {
                               VisualTree = frameElement
                           };
            }
        }

        /// <summary>
        /// The dynamic cell holder.
        /// </summary>
        private class DynamicCellHolder : ContentControl, IDynamicCellHolder
        {
            public DynamicCellHolder()
            {
                this.Focusable = false;
                this.Background = Brushes.Transparent;
                this.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                this.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
            }
        }

        /// <summary>
        /// The binding expression converter.
        /// </summary>
        private class BindingExpressionConverter : ExpressionConverter
        {
            /// <summary>
            /// The can convert to.
            /// </summary>
            /// <param name="Context">
            /// The context.
            /// </param>
            /// <param name="DestinationType">
            /// The destination type.
            /// </param>
            /// <returns>
            /// The <see cref="bool"/>.
            /// </returns>
            public override bool CanConvertTo(ITypeDescriptorContext Context, Type DestinationType)
            {
                return DestinationType == typeof(MarkupExtension);
            }

            /// <summary>
            /// The convert to.
            /// </summary>
            /// <param name="Context">
            /// The context.
            /// </param>
            /// <param name="Culture">
            /// The culture.
            /// </param>
            /// <param name="Value">
            /// The value.
            /// </param>
            /// <param name="DestinationType">
            /// The destination type.
            /// </param>
            /// <returns>
            /// The <see cref="object"/>.  
            /// </returns>
            /// <exception cref="ArgumentException">
            /// Exception due to arguments.
            /// </exception>
            public override object ConvertTo(
                ITypeDescriptorContext Context, CultureInfo Culture, object Value, Type DestinationType)
            {
                if (DestinationType == typeof(MarkupExtension))
                {
                    var expression = Value as BindingExpression;
                    if (expression == null)
                    {
                        throw new ArgumentException("Value");
                    }

                    return expression.ParentBinding;
                }

                return base.ConvertTo(Context, Culture, Value, DestinationType);
            }
        }

        /// <summary>
        /// The binding type description provider.
        /// </summary>
        private class BindingTypeDescriptionProvider : TypeDescriptionProvider
        {
            /// <summary>
            /// The m_ default type provider.
            /// </summary>
            private static readonly TypeDescriptionProvider m_DefaultTypeProvider = TypeDescriptor.GetProvider(typeof(Binding));

            /// <summary>
            /// Initializes a new instance of the <see cref="BindingTypeDescriptionProvider"/> class.
            /// </summary>
            public BindingTypeDescriptionProvider()
                : base(m_DefaultTypeProvider)
            {
            }

            /// <summary>
            /// The get type descriptor.
            /// </summary>
            /// <param name="ObjectType">
            /// The object type.
            /// </param>
            /// <param name="Instance">
            /// The instance.
            /// </param>
            /// <returns>
            /// The <see cref="ICustomTypeDescriptor"/>.
            /// </returns>
            public override ICustomTypeDescriptor GetTypeDescriptor(Type ObjectType, object Instance)
            {
                var defaultTypeDescriptor = base.GetTypeDescriptor(ObjectType, Instance);
                return Instance != null
                           ? new BindingCustomTypeDescriptor(defaultTypeDescriptor)
                           : defaultTypeDescriptor;
            }

            /// <summary>
            /// The binding custom type descriptor.
            /// </summary>
            private class BindingCustomTypeDescriptor : CustomTypeDescriptor
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="BindingCustomTypeDescriptor"/> class.
                /// </summary>
                /// <param name="Parent">
                /// The parent type.
                /// </param>
                public BindingCustomTypeDescriptor(ICustomTypeDescriptor Parent)
                    : base(Parent)
                {
                }

                /// <summary>
                /// Gets the properties.
                /// </summary>
                /// <returns>
                /// The <see cref="PropertyDescriptorCollection"/>.
                /// </returns>
                public override PropertyDescriptorCollection GetProperties()
                {
                    return this.GetProperties(new Attribute[] { });
                }

                /// <summary>
                /// Gets the properties.
                /// </summary>
                /// <param name="Attributes">
                /// The attributes.
                /// </param>
                /// <returns>
                /// The <see cref="PropertyDescriptorCollection"/>.
                /// </returns>
                public override PropertyDescriptorCollection GetProperties(Attribute[] Attributes)
                {
                    var descriptorCollection = new PropertyDescriptorCollection(
                        base.GetProperties().Cast<PropertyDescriptor>().ToArray());
                    string[] propertyHiders = new string[] { "Source", "ValidationRules" };
                    var propertiesHidden = propertyHiders.Select(x => descriptorCollection.Find(x, false));
                    foreach (var descriptor in propertiesHidden)
                    {
                        var newDescriptor = TypeDescriptor.CreateProperty(
                            typeof(Binding),
                            descriptor,
                            new DefaultValueAttribute((string)null),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        descriptorCollection.Add(newDescriptor); 
                        descriptorCollection.Remove(descriptor);
                    }

                    return descriptorCollection;
                }
            }
        }
    }
}
