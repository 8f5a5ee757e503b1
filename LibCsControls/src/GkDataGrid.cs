using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Catel.Windows;
using CoreCli.Log;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsControls.OnScreenKeyboard;
using Catel.IoC;
using CoreCs.Containers;


namespace LibCsControls
{
    public class GkDataGrid<TItem> : DynamicDataGrid, IGkDataGrid<TItem>, IGkDataGrid where TItem : class
    {
        #region Fields (input event replication)
    
        private TextCompositionEventArgs m_textInputArgs;
    
        #endregion Fields

        #region Definitions (restrictions & constants)

        /// <summary>
        /// A nav action to take in response to key 
        /// </summary>
        private enum MoveAction
        {
            /// <summary>
            /// Do nothing
            /// </summary>
            NoAction,

            /// <summary>
            /// If not in edit mode, start editing, else commit editing
            /// </summary>
            ToggleEditMode,

            /// <summary>
            /// Go to the previous editable cell on this row
            /// </summary>
            TraverseEditableLeft,

            /// <summary>
            /// Go to the next editable cell on this row
            /// </summary>
            TraverseEditableRight,

            /// <summary>
            /// Go to the previous editable cell in this column
            /// </summary>
            TraverseEditableUp,

            /// <summary>
            /// Go to the next editable cell in this column
            /// </summary>
            TraverseEditableDown,

            /// <summary>
            /// Go to the first editable cell on this row
            /// </summary>
            GoFirstEditableCell,

            /// <summary>
            /// Go to the last editable cell on this row
            /// </summary>
            GoLastEditableCell,

            /// <summary>
            /// Go to the first editable cell in this column
            /// </summary>
            GoFirstEditableRow,

            /// <summary>
            /// Go to the last editable cell in this column
            /// </summary>
            GoLastEditableRow,

            /// <summary>
            /// Scroll up one page and go to an editable cell in this column
            /// </summary>
            ScrollEditableUp,

            /// <summary>
            /// Scroll down one page and go to an editable cell in this column
            /// </summary>
            ScrollEditableDown,

            /// <summary>
            /// Go to the first row
            /// </summary>
            GoFirstRow,

            /// <summary>
            /// Go to the last row
            /// </summary>
            GoLastRow,

            /// <summary>
            /// Go to the next row
            /// </summary>
            GoNextRow,

            /// <summary>
            /// Go to the previous row
            /// </summary>
            GoPrevRow,

            /// <summary>
            /// Scroll up one page at a time
            /// </summary>
            ScrollUp,

            /// <summary>
            /// Scroll down one page at a time
            /// </summary>
            ScrollDown,
        }
        private static readonly char[] m_IntegerAllowedSybols =
        {
                                                                       '-', '+'
                                                                   };
        private static readonly char[] m_DoubleAllowedSybols =
        {
                                                                    '-', '+', '.'
                                                                };
        private static readonly char[] m_DateAllowedSybols =
        {
                                                                  '.', ':', '/'
                                                              };

    
        #endregion Definitions

        #region Events

        public event EventHandler<GkDataGridIsEditingArgs<TItem>> IsEditingChanged;
        private static readonly ILog m_Log;
    
        #endregion Events

        #region Properties

        public TItem EditingObject
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns true while the current row is in the Editing state.
        /// </summary>
        public bool IsEditing
        {
            get;
            private set;
        }

        /// <summary>
        /// get whether the grid has uncommitted changes to the current row.
        /// </summary>
        private bool m_HasUncommitedChanges;

        #endregion Properties

        static GkDataGrid() {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) {
                return;
            }
            
            
            if (m_Log == null) {
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("GkDataGrid");
            }
        }

        /// <summary>
        /// Init.
        /// </summary>
        public GkDataGrid()
        {
            this.IsKeyboardFocusWithinChanged += this.OnIsKeyboardFocusWithinChanged;
            
        }

        /// <summary>
        /// Called when the <see cref="E:System.Windows.UIElement.IsKeyboardFocusWithin" /> property changes.
        /// When focus moves out of the grid, commit any remaining pending updates to the data source.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="PropertyChangedEventArgs">The <see cref="System.Windows.DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void OnIsKeyboardFocusWithinChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if (!this.IsKeyboardFocusWithin)
            {
                this.CommitEditing();
            }
        }


        /// <summary>
        /// Explicitly start editing the current row.
        /// </summary>
        public void StartEditing()
        {
            if (!this.IsEditing)
            {
                this.BeginEdit();
            }
        }

        /// <summary>
        /// Commit the pending edits on the row currently in edit mode.
        /// </summary>
        public void CommitEditing()
        {
            if (!this.IsEditing)
            {
                return;
            }

            ICanFallback controlInEdit = UiHelper.FindVisualChild<ICanFallback>(this.CurrentGridCell);
            if (controlInEdit != null) {
                controlInEdit.Commit();
            } else {
                FailWrongControl();
            }
            this.m_HasUncommitedChanges = false;
            this.CommitEdit();
        }

        /// <summary>
        /// Cancel the pending edits on the row currently in edit mode.
        /// </summary>
        public void CancelEditing()
        {
            if (!this.IsEditing)
            {
                return;
            }

            ICanFallback controlInEdit = UiHelper.FindVisualChild<ICanFallback>(this.CurrentGridCell);
            if (controlInEdit != null) {
                controlInEdit.FallBack();
            } else {
                FailWrongControl();
            }
            this.m_HasUncommitedChanges = false;
            this.CancelEdit();
        }

        #region IGKGridBase Implementation
        /// <summary>
        /// Forces the DataGrid to scroll a specified Item
        /// into view within the ScrollViewer control if
        /// necessary.  Returns the generated Container if
        /// successful, else returns null.
        /// </summary>
        /// <param name="Item"></param>
        public System.Windows.Controls.DataGridRow ScrollIntoItem(object Item)
        { 
            if (this.Items.IndexOf(Item) == this.Items.Count - 1)
            {
                this.UpdateLayout();
            }
            
            this.ScrollIntoView(Item);
            
            return this.ItemContainerGenerator.ContainerFromItem(Item) as System.Windows.Controls.DataGridRow;
        }

        #endregion

        #region Keyboard Navigation
        /// <summary>
        /// When user keys are pressed, handle appropriately as spec'ced in UX#121
        /// </summary>
        /// <param name="E"></param>
        protected override void OnKeyDown(KeyEventArgs E)
        {
            MoveAction Action = MoveAction.NoAction;
            bool Corrected = (E.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;

            bool CellNotEditable = this.IsReadOnly || IgnoreCellEditableOnNavigation;

            switch (E.Key)
            {
                case Key.Right:
                    Action = CellNotEditable? MoveAction.NoAction: MoveAction.TraverseEditableRight;
                    break;
                
                case Key.Left:
                    Action = CellNotEditable ? MoveAction.NoAction : MoveAction.TraverseEditableLeft;
                    break;
                
                case Key.Down:
                    Action = CellNotEditable ? MoveAction.GoNextRow : MoveAction.TraverseEditableDown;
                    break;
                
                case Key.Up:
                    Action = CellNotEditable ? MoveAction.GoPrevRow : MoveAction.TraverseEditableUp;
                    break;

                case Key.Home:
                    Action = CellNotEditable ? MoveAction.GoFirstRow : MoveAction.GoFirstEditableCell;
                    if (!CellNotEditable) {
                        if (Corrected) {
                            Action = MoveAction.GoFirstEditableRow;
                        }
                    }
                    break;

                case Key.End:
                    Action = CellNotEditable ? MoveAction.GoLastRow : MoveAction.GoLastEditableCell;
                    if (!CellNotEditable) {
                        if (Corrected) {
                            Action = MoveAction.GoLastEditableRow;
                        }
                    }
                    break;

                case Key.PageUp:
                    Action = CellNotEditable ? MoveAction.ScrollUp : MoveAction.ScrollEditableUp;
                    break;

                case Key.PageDown:
                    Action = CellNotEditable ? MoveAction.ScrollDown : MoveAction.ScrollEditableDown;
                    break;

                case Key.Enter:
                    Action = CellNotEditable ?MoveAction.NoAction : MoveAction.ToggleEditMode;
                    break;

            }

            if (DisableGkKeyboardNavigation || Action == MoveAction.NoAction) {
                base.OnKeyDown(E);
                return;
            }

            HandleMoveAction(Action);
            E.Handled = true;
        }

        /// <summary>
        /// Prevent the Delete key from being processed by the grid while no cell is in edit mode.
        /// </summary>
        /// <param name="E"></param>
        protected override void OnPreviewKeyDown(KeyEventArgs E)
        {
            switch (E.Key)
            {
                case Key.Delete:
                    if (!this.IsEditing)
                    {
                        E.Handled = true;
                    }
                    break;
            }
            base.OnPreviewKeyDown(E);
        }
        #endregion
#region Editing control navigation
        protected override void OnPreparingCellForEdit(DataGridPreparingCellForEditEventArgs E) {
            
            // bind to when the control will be loaded
            E.EditingElement.Loaded += this.EditingElementOnLoaded;

            ICanFallback editor = UiHelper.FindVisualChild<ICanFallback>(this.CurrentGridCell);
            if (editor != null) {
                editor.StartEditing();
            } else {
                FailWrongControl();
            }

            base.OnPreparingCellForEdit(E);
        }

        private void FailWrongControl() {
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs E)
        {
            if (!this.IsEditing && !DynamicDataGrid.GetIsGkReadOnly(CurrentGridCell))
            {
                m_textInputArgs = E;
                BeginEdit();
            }
            base.OnPreviewTextInput(E);
        }

        #endregion


        protected virtual void OnIsEditingChanged(GkDataGridIsEditingArgs<TItem> E) {
            if (IsEditingChanged != null) {
                IsEditingChanged(this, E);
            }
        }

        #region Row/Cell Navigation and Edit States
        protected override void OnBeginningEdit(System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            IsEditing = true;
            EditingObject = e.Row.Item as TItem;
            m_HasUncommitedChanges = true;
            base.OnBeginningEdit(e);
            OnIsEditingChanged(new GkDataGridIsEditingArgs<TItem>(e.Column.DisplayIndex, EditingObject, IsEditing));
        }

        protected override void OnCellEditEnding(System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            TItem oldObject = EditingObject;
            IsEditing = false;
            EditingObject = null;
            if (m_HasUncommitedChanges)
            {
                m_HasUncommitedChanges = false;
                ICanFallback dataItem = UiHelper.FindVisualChild<ICanFallback>(e.EditingElement);
                if (dataItem != null) {
                    if (e.EditAction == DataGridEditAction.Commit) {
                        dataItem.Commit();
                    } else {
                        dataItem.FallBack();
                    }
                } else {
                    FailWrongControl();
                }
            }
            base.OnCellEditEnding(e);
            OnIsEditingChanged(new GkDataGridIsEditingArgs<TItem>(e.Column.DisplayIndex, oldObject, IsEditing));
        }

        /// <summary>
        /// Perform the action in response to a valid action key
        /// </summary>
        /// <param name="Action"></param>
        private void HandleMoveAction(MoveAction Action)
        {
            if (Action == MoveAction.NoAction)
            {
                return;
            }

            IScrollInfo rowsPresenter = UiHelper.FindVisualChild<DataGridRowsPresenter>(this);
            int SelectedIndex = -1;
            switch (Action)
            {
                case MoveAction.ToggleEditMode:
                    if (this.IsEditing)
                    {
                        this.CommitEditing();
                    }
                    else
                    {
                        this.StartEditing();
                    }
                    break;
                case MoveAction.TraverseEditableLeft:
                case MoveAction.TraverseEditableRight:
                case MoveAction.TraverseEditableUp:
                case MoveAction.TraverseEditableDown:
                case MoveAction.GoFirstEditableCell:
                case MoveAction.GoLastEditableCell:
                case MoveAction.GoFirstEditableRow:
                case MoveAction.GoLastEditableRow:
                    SelectCell(this.FindEditableCell(Action));
                    break;
                case MoveAction.ScrollEditableUp:
                case MoveAction.ScrollUp:
                    if (rowsPresenter != null)
                    {
                        rowsPresenter.PageUp();
                    }
                    if (Action == MoveAction.ScrollEditableUp)
                    {
                        SelectCell(this.FindEditableCellInCurrentColumn(this.FindVisualChildrens<DataGridRow>()));
                    }
                    else
                    {
                        var first = this.FindVisualChildrens<DataGridRow>().FirstOrDefault();
                        SelectedIndex = first == null ? this.SelectedIndex : first.GetIndex();
                        SelectItem(SelectedIndex);
                    }
                    break;
                
                case MoveAction.ScrollEditableDown:
                case MoveAction.ScrollDown:
                    if (rowsPresenter != null)
                    {
                        rowsPresenter.PageDown();
                    }
                    if (Action == MoveAction.ScrollEditableDown)
                    {
                        SelectCell(this.FindEditableCellInCurrentColumn(this.FindVisualChildrens<DataGridRow>().Reverse()));
                    }
                    else
                    {
                        var last = this.FindVisualChildrens<DataGridRow>().LastOrDefault();
                        SelectedIndex = last == null ? this.SelectedIndex : last.GetIndex();
                        SelectItem(SelectedIndex);
                    }
                    break;

                case MoveAction.GoNextRow: 
                    SelectedIndex = Math.Min(this.Items.Count - 1, this.SelectedIndex + 1);
                    SelectItem(SelectedIndex);
                    break;
                
                case MoveAction.GoPrevRow: 
                    SelectedIndex = Math.Max(0, this.SelectedIndex - 1);
                    SelectItem(SelectedIndex);
                    break;
                
                case MoveAction.GoFirstRow:
                    if (rowsPresenter != null)
                    {
                        rowsPresenter.SetVerticalOffset(0);
                    }
                    SelectedIndex = 0;
                    SelectItem(SelectedIndex);
                    break;
                
                case MoveAction.GoLastRow:
                    if (rowsPresenter != null)
                    {
                        rowsPresenter.SetVerticalOffset(rowsPresenter.ExtentHeight);
                    }
                    SelectedIndex = this.Items.Count - 1;
                    SelectItem(SelectedIndex);
                    break;
                default:
                    if (Logs.IsError(m_Log)) {
                        m_Log.ErrorNullSafe("Unknown MoveAction");
                    }
                    break;
            }
        }

        private void SelectItem(int Index) {
            SelectedItem = Index < 0 || Index >= Items.Count ? null : Items[Index];
        }

        /// <summary>
        /// Find the closest editable cell in the current column from a list of rows
        /// </summary>
        /// <param name="Rows"></param>
        /// <returns></returns>
        private DataGridCell FindEditableCellInCurrentColumn(IEnumerable<DataGridRow> Rows)
        {
            var cells = Rows.Select(t => GetCell(t, CurrentColumn)).Where(cell => IsCellEditable(cell));
            return cells.FirstOrDefault() ?? this.CurrentGridCell;
        }

        /// <summary>
        /// Find an editable cell based on the current position and nav action
        /// </summary>
        /// <param name="Action"></param>
        /// <returns></returns>
        private DataGridCell FindEditableCell(MoveAction Action)
        {
            DataGridCell OriginalCell = this.CurrentGridCell;
            bool AllowRollover = Action == MoveAction.GoLastEditableCell || Action == MoveAction.GoFirstEditableCell || Action == MoveAction.GoLastEditableRow || Action == MoveAction.GoFirstEditableRow;
            bool SeenCurrentCell = OriginalCell == null;
            IEnumerable<DataGridCell> Cells;

            switch (Action)
            {
                case MoveAction.TraverseEditableLeft:
                case MoveAction.GoLastEditableCell:
                    Cells = this.GetCellsReversed(this.CurrentRow);
                    break;
                
                case MoveAction.TraverseEditableRight:
                case MoveAction.GoFirstEditableCell:
                    Cells = this.GetCells(this.CurrentRow);
                    break;
                
                case MoveAction.TraverseEditableUp:
                case MoveAction.GoLastEditableRow:
                    Cells = this.GetCellsReversed(this.CurrentColumn);
                    break;
                
                case MoveAction.TraverseEditableDown:
                case MoveAction.GoFirstEditableRow:
                    Cells = this.GetCells(this.CurrentColumn);
                    break;
                
                default:
                    if (Logs.IsError(m_Log)) {
                        m_Log.ErrorNullSafe("Unknown MoveAction");
                    }
                    return null;
            }

            foreach (DataGridCell Cell in Cells)
            {
                if (!SeenCurrentCell && Cell == OriginalCell)
                {
                    SeenCurrentCell = true;
                    if (!AllowRollover)
                    {
                        continue;
                    }
                }

                if ((SeenCurrentCell || AllowRollover) && IsCellEditable(Cell))
                {
                    return Cell;
                }
            }

            return OriginalCell; // if Control+End is pressed on the last editable cell.. OriginalCell(i.e LastEditableCell only) is returned here which is desired.
        }

        /// <summary>
        /// Check if cell is editable. For now every cell is treated as editable.
        /// </summary>
        /// <param name="Cell"></param>
        /// <returns>True if cell is editable</returns>
        private bool IsCellEditable(DataGridCell Cell)
        {
            return true;
        }
        #endregion
#region Event handlers
        private void EditingElementOnLoaded(object Sender, RoutedEventArgs Args) {
            var element = Sender as FrameworkElement;
            if (element == null) {
                return;
            }
            element.Loaded -= this.EditingElementOnLoaded;
            OnScreenKeyboard.OnScreenKeyboardTypes keyboardType = OnScreenKeyboard.OnScreenKeyboardTypes.Undefined;
            UiHelper.FindVisualChild(element, fe => DynamicDataGrid.GetKeyboardNavigationBehavior(fe, out keyboardType));

            bool isEditTemplateSet;
            var cellContent = this.CurrentGridCell.GetDataGridCellContent(null, out isEditTemplateSet);
            if (Logs.IsTrace(m_Log)) {
                m_Log.Trace("EditingElementOnLoaded() - {0}", cellContent);
                m_Log.Trace("EditingElementOnLoaded() - IsLoaded: {0}, IsInitialized: {1}, Focusable: {2}", cellContent.IsLoaded, cellContent.IsInitialized, cellContent.Focusable);
            }

            // if there is a pending input event, replicate it on the element
            if (m_textInputArgs != null)
            {
                if (Logs.IsTrace(m_Log)) {
                    m_Log.Trace("EditingElementOnLoaded() - need replicate keyboard event");
                }
                bool replicateKeyboardEvent = true;
                List<RoutedEventArgs> args = new List<RoutedEventArgs>();
                TextCompositionEventArgs textInput = new TextCompositionEventArgs(m_textInputArgs.Device, m_textInputArgs.TextComposition);
                textInput.RoutedEvent = UIElement.TextInputEvent;
                
                args.Add(textInput);

                if (!string.IsNullOrEmpty(m_textInputArgs.TextComposition.Text)) {
                    switch (keyboardType) {
                        case OnScreenKeyboard.OnScreenKeyboardTypes.Spec:
                            // acceptable
                            break;

                        case OnScreenKeyboard.OnScreenKeyboardTypes.Int:
                        case OnScreenKeyboard.OnScreenKeyboardTypes.Double:
                        case OnScreenKeyboard.OnScreenKeyboardTypes.Date:
                            replicateKeyboardEvent = !NeedCancel(m_textInputArgs.TextComposition.Text, keyboardType);
                            break;
                        
                        case OnScreenKeyboard.OnScreenKeyboardTypes.None:
                        case OnScreenKeyboard.OnScreenKeyboardTypes.Undefined:
                            replicateKeyboardEvent = IsInputValidForControl(m_textInputArgs.TextComposition.Text, cellContent, args);
                            break;
                        
                        default:
                            //not handleble type
                            break;
                    }
                }

                if (replicateKeyboardEvent)
                {
                    if (Logs.IsTrace(m_Log)) {
                        m_Log.Trace("EditingElementOnLoaded() - focusing cell content");
                    }
                    FocusHelper.Focus("GkDataGrid.FocusCellOnEditStarted", cellContent, (Element, Result, State) => {
                        if (Logs.IsTrace(m_Log)) {
                            m_Log.Trace("CellEdit template focus done: {0}. Element.IsFocused = {1} Element.IsKeyboardFocused = {2}", Result, Element.IsFocused, Element.IsKeyboardFocused);
                        }

                        ProcessSelectTextAfterTxtCellIsInEditMode(Element);

                        var args2 = State as List<RoutedEventArgs>;
                        if (Logs.IsTrace(m_Log)) {
                            m_Log.Trace("Replicating Keyboard input");
                        }
                        args2.ForEach(t => Element.RaiseEvent(t));

                        // In case of check boxes ... focus is unable to get on check box and cell BeginEdit state is true forever
                        // So explicitly call OnCellEditEnding - on first click.
                        if (Element is CheckBox) {
                            this.CommitEditing();
                        }
                    }, args);
                }
                else
                {
                    if (Logs.IsTrace(m_Log)) {
                        m_Log.Trace("EditingElementOnLoaded() - keyboard event invalid for current cell, CancelEditing()");
                    }
                    this.CancelEditing();
                }
                this.m_textInputArgs = null;
                return;
            }

            // Special handling for when a cell becomes edited through the mouse
            if (cellContent is CheckBox)
            {
                var cb = cellContent as CheckBox;
                cb.IsChecked = cb.IsChecked == null ? default(bool?) : !cb.IsChecked.GetValueOrDefault();
                this.CommitEditing();
                return;
            }

            if (Logs.IsTrace(m_Log)) {
                m_Log.Trace("EditingElementOnLoaded() - no pending keyboard events, focusing cell content");
            }

            FocusHelper.Focus("GkDataGrid.FocusCellOnEditStarted", cellContent);

            this.ProcessSelectTextAfterTxtCellIsInEditMode(cellContent);
        }

        private void ProcessSelectTextAfterTxtCellIsInEditMode(UIElement Content)
        {
            if (Logs.IsTrace(m_Log)) {
                m_Log.Trace("Selecting all text on: {0}", Content);
            }
            if (Content is TextBox)
            {
                (Content as TextBox).SelectAll();

            }
            else if (Content is MeasurableControl)
            {
                (Content as MeasurableControl).TxtAmount.SelectAll();
            }
        }
        #endregion
        #region On-screen keyboard


        /// <summary>
        /// Determines whether cell will accept such input in its internal control. For CheckBox cells ' ' char will be accepted.
        /// </summary>
        /// <param Text="Text">Text typed</param>
        /// <param Element="Element">Element/UIControl</param>
        /// <param Args="Args">In case of CheckBox there will bee 2 key events added</param>
        /// <returns></returns>
        private bool IsInputValidForControl(string Text, FrameworkElement Element, List<RoutedEventArgs> Args)
        {
            if (Element is CheckBox)
            {
                CheckBox box = Element as CheckBox;
                Args.Clear();
                if (Text == " ")
                {
                    // space will cause to toggle checkbox, but we must simulate keyboard events
                    KeyEventArgs keyArgsDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Space);
                    keyArgsDown.RoutedEvent = GkDataGrid<TItem>.KeyDownEvent;
                    KeyEventArgs keyArgsUp = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Space);
                    keyArgsUp.RoutedEvent = GkDataGrid<TItem>.KeyUpEvent;
                    Args.Add(keyArgsDown);
                    Args.Add(keyArgsUp);
                    return true;
                }
                else if (Text == "+" && !box.IsThreeState)
                {
                    KeyEventArgs keyArgsDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.OemPlus);
                    keyArgsDown.RoutedEvent = GkDataGrid<TItem>.KeyDownEvent;
                    Args.Add(keyArgsDown);
                    return true;
                }
                else if (Text == "-" && !box.IsThreeState)
                {
                    KeyEventArgs keyArgsDown = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.OemMinus);
                    keyArgsDown.RoutedEvent = GkDataGrid<TItem>.KeyDownEvent;
                    Args.Add(keyArgsDown);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check for invalid characters in the input string
        /// </summary>
        /// <param Text="Text">Text to check</param>
        /// <param KeyboardType="KeyboardType">Type of restrictions</param>
        /// <returns>true if there are disallowed characters in the input</returns>
        private bool NeedCancel(string Text, OnScreenKeyboard.OnScreenKeyboardTypes KeyboardType)
        {
            foreach (char letter in Text)
            {
                if (Char.IsDigit(letter))
                {
                    continue;
                }

                switch (KeyboardType)
                {
                    case OnScreenKeyboard.OnScreenKeyboardTypes.Int:
                        if (!m_IntegerAllowedSybols.Any((t) => t == letter))
                        {
                            return true;
                        }
                        break;
                    
                    case OnScreenKeyboard.OnScreenKeyboardTypes.Double:
                        if (!m_DoubleAllowedSybols.Any((t) => t == letter))
                        {
                            return true;
                        }
                        break;
                    
                    case OnScreenKeyboard.OnScreenKeyboardTypes.Date:
                        if (!m_DateAllowedSybols.Any((t) => t == letter))
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }
        #endregion
    }
}
