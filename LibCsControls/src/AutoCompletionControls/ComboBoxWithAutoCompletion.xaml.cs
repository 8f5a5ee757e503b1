/*
 * Turns the editable combo box into one that offers autocompletion suggestions as the user types
 * into its inner text box, using an AutoCompleteManager fed by AutoCompletionService,
 * DisplayMemberPath and ItemsSource. The manager is attached to the template's text box in
 * OnApplyTemplate, and the property-change overrides keep its inputs in sync afterwards. Its
 * IsAutoCompleting state is mirrored into IsToolTipVisible. While the drop-down is open the
 * manager is disabled and WPF text search takes over. On Unloaded the manager is disposed, and a
 * fresh one is built and rewired on the next Loaded.
 */
#pragma warning disable 1591
namespace LibCsControls.AutoCompletionControls
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using CoreCs.Services;
    using LibCsBaseControls.Helpers;
    using LibCsControls.ValidateableControls.ValueEditor;

    /// <summary>
    /// Interaction logic for ComboBoxWithAutoCompletion.xaml
    /// </summary>
    public partial class ComboBoxWithAutoCompletion : EditorComboBox
    {
        #region Fields

        /// <summary>
        /// Replaced by a new instance each time the control is loaded again after an unload, so
        /// every subscription to it has to be redone on that new instance.
        /// </summary>
        private AutoCompleteManager m_AutoCompleteManager;

        /// <summary>
        /// Selection start of the inner text box as it was when the control last captured the
        /// mouse; stays 0 until the first capture.
        /// </summary>
        private int m_OldSelStart;

        private int m_OldSelLength;

        /// <summary>
        /// Text snapshot restored by OnDropDownOpened when the typed text matches no item; null
        /// until the first mouse capture.
        /// </summary>
        private string m_OldText;
        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check; it is raised
        /// once the template's text box has been found and attached.
        /// </summary>
        public event EventHandler InnerTextBoxInitialized = delegate { };

        #endregion

        #region Constructors

        public ComboBoxWithAutoCompletion()
        {
            InitializeComponent();
            
            // Text search is kept off so it does not compete with the manager's suggestions; it is
            // switched on only while the drop-down is open.
            IsEditable = true;
            IsTextSearchEnabled = false;

            // Takes the values these properties have at construction; later changes reach the
            // manager through the change overrides further down.
            m_AutoCompleteManager = new AutoCompleteManager(toolTipListBox)
                                        {
                                            DataProvider = AutoCompletionService, 
                                            PropertyName = DisplayMemberPath, 
                                            ItemsSource = ItemsSource
                                        };

            m_AutoCompleteManager.PropertyChanged += AutoCompleteManagerOnPropertyChanged;

            // The snapshot is taken on mouse capture so that the state before a click that opens
            // the drop-down can be restored.
            GotMouseCapture += OnGotMouseCapture;
            Unloaded += OnUnloaded;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Has a private setter and is written only from AutoCompleteManagerOnPropertyChanged, so
        /// it always follows the manager's IsAutoCompleting.
        /// </summary>
        public bool IsToolTipVisible
        {
            get
            {
                return (bool)GetValue(IsToolTipVisibleProperty);
            }

            private set
            {
                SetValue(IsToolTipVisibleProperty, value);
            }
        }

        public IAutoCompletionService AutoCompletionService
        {
            get
            {
                return (IAutoCompletionService)GetValue(AutoCompletionServiceProperty);
            }

            set
            {
                SetValue(AutoCompletionServiceProperty, value);
            }
        }

        /// <summary>
        /// Returns whatever OnApplyTemplate last stored in EditableTextBox.
        /// </summary>
        public TextBox InnerTextBox
        {
            get
            {
                return EditableTextBox;
            }
        }

        #region Framework
        /// <summary>
        /// The change callback forwards to the virtual OnAutoCompletionServiceChanged, which passes
        /// the new service to the current manager.
        /// </summary>
        public static readonly DependencyProperty AutoCompletionServiceProperty = DependencyProperty.Register(
            "AutoCompletionService", 
            typeof(IAutoCompletionService), 
            typeof(ComboBoxWithAutoCompletion), 
            new PropertyMetadata(null, OnAutoCompletionServiceChanged));

        public static readonly DependencyProperty IsToolTipVisibleProperty = DependencyProperty.Register(
            "IsToolTipVisible", 
            typeof(bool), 
            typeof(ComboBoxWithAutoCompletion), 
            new PropertyMetadata(false));
        #endregion
        #endregion

        #region Methods
        
        /// <summary>
        /// Ignores every property name except "IsAutoCompleting".
        /// </summary>
        private void AutoCompleteManagerOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if (PropertyChangedEventArgs.PropertyName == "IsAutoCompleting")
            {
                IsToolTipVisible = m_AutoCompleteManager.IsAutoCompleting;
           }
        }

        /// <summary>
        /// Unhooks the handlers and disposes the manager, then waits for Loaded. WPF raises
        /// Unloaded and Loaded when the control leaves and re-enters the tree, so the rebuild
        /// happens when it comes back.
        /// </summary>
        private void OnUnloaded(object Sender, RoutedEventArgs Args)
        {
            GotMouseCapture -= OnGotMouseCapture;
            Unloaded -= OnUnloaded;
            m_AutoCompleteManager.PropertyChanged -= AutoCompleteManagerOnPropertyChanged;
            m_AutoCompleteManager.Dispose();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object Sender, RoutedEventArgs Args)
        {
            // Unsubscribes itself first, so only one rebuild happens per unload.
            Loaded -= OnLoaded;
            m_AutoCompleteManager = new AutoCompleteManager(toolTipListBox)
                                        {
                                            DataProvider = AutoCompletionService, 
                                            PropertyName = DisplayMemberPath, 
                                            ItemsSource = ItemsSource
                                        };

            m_AutoCompleteManager.PropertyChanged += AutoCompleteManagerOnPropertyChanged;
            // The template may not be applied yet. In that case OnApplyTemplate attaches the text
            // box to this new manager later.
            if (EditableTextBox != null)
            {
                m_AutoCompleteManager.AttachTextBox(EditableTextBox);
            }

            GotMouseCapture += OnGotMouseCapture;
            Unloaded += OnUnloaded;
        }

        private void OnGotMouseCapture(object Sender, MouseEventArgs E)
        {
            m_OldSelStart = EditableTextBox.SelectionStart;
            m_OldSelLength = EditableTextBox.SelectionLength;
            m_OldText = EditableTextBox.Text;
        }

        /// <summary>
        /// While suggestions are active the method returns without calling base, so the combo box's
        /// own key handling does not run. Space or Tab commits the typed text as SelectedValue.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs E)
        {
            if (m_AutoCompleteManager.IsAutoCompleting)
            {
                return;
            }
            
            if (E.Key == Key.Space || E.Key == Key.Tab)
            {
                SelectedValue = Text;
            }

            base.OnPreviewKeyDown(E);
        }

        /// <summary>
        /// Order matters. The manager is disabled and text search enabled, then the typed text is
        /// tried as SelectedValue before the base opens the list. If no item matches and
        /// SelectedValue stays null, the text and selection saved at the last mouse capture are put
        /// back.
        /// </summary>
        protected override void OnDropDownOpened(EventArgs E)
        {
            m_AutoCompleteManager.Disabled = true;
            IsTextSearchEnabled = true;

            SelectedValue = Text;
            base.OnDropDownOpened(E);

            if (SelectedValue == null)
            {
                Text = m_OldText;
                EditableTextBox.SelectionStart = m_OldSelStart;
                EditableTextBox.SelectionLength = m_OldSelLength;
            }
        }

        /// <summary>
        /// Reverses OnDropDownOpened after the base has closed the list, handing input back to the
        /// autocompletion manager.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs E)
        {
            base.OnDropDownClosed(E);

            m_AutoCompleteManager.Disabled = false;
            IsTextSearchEnabled = false;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Looks up the template part by name in the visual tree and attaches it to the
            // manager, then notifies listeners.
            EditableTextBox = UiHelper.FindVisualChild<TextBox>(this, "PART_EditableTextBox");
            m_AutoCompleteManager.AttachTextBox(EditableTextBox);

            InnerTextBoxInitialized(this, EventArgs.Empty);
        }

        #region Framework
        protected virtual void OnAutoCompletionServiceChanged(IAutoCompletionService OldValue, IAutoCompletionService NewValue)
        {
            m_AutoCompleteManager.DataProvider = NewValue;
        }

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable OldValue, System.Collections.IEnumerable NewValue)
        {
            // The manager is updated before the base reacts, so its list source is current by the
            // time the base handles the change.
            m_AutoCompleteManager.ItemsSource = NewValue;

            base.OnItemsSourceChanged(OldValue, NewValue);
        }

        protected override void OnDisplayMemberPathChanged(string OldValue, string NewValue)
        {
            m_AutoCompleteManager.PropertyName = NewValue;

            base.OnDisplayMemberPathChanged(OldValue, NewValue);
        }

        private static void OnAutoCompletionServiceChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            (O as ComboBoxWithAutoCompletion).OnAutoCompletionServiceChanged(
                (IAutoCompletionService)PropertyChangedEventArgs.OldValue, 
                (IAutoCompletionService)PropertyChangedEventArgs.NewValue);
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
