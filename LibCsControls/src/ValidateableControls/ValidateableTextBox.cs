/*
 * Provides a text box that joins the shared validation setup, optionally writes trace output, and
 * limits typed input to ValueMaxLength characters. Its KeyboardType sets the on-screen keyboard
 * and chooses an input mask behavior. The constructor installs the mask and sets the defaults.
 * OnInitialized then adds the select-on-focus and update-on-Enter behaviors unless matching ones
 * are already attached. A single behavior collection, cached on first use, is shared by both setup
 * paths.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using CoreCli.Log;
using CoreCs.Containers;
using LibCsBaseControls.Common;
using LibCsControls.Attached.Adorners;
using LibCsControls.Behaviors;
using LibCsControls.Common;
using LibCsControls.OnScreenKeyboard;

namespace LibCsControls.ValidateableControls
{
    public class ValidateableTextBox : TextBox, IFocusable
    {
        #region Fields

        /// <summary>
        /// Filled lazily by GetCurrentBehaviors and reused afterwards.
        /// </summary>
        private BehaviorCollection m_CurrentBehaviors;

        /// <summary>
        /// Stays null in design mode or when the container has no ILog registered; TraceLog copes
        /// with a null log.
        /// </summary>
        protected ILog m_Log;

        #endregion

        #region Constructors

        public ValidateableTextBox()
        {
            // In the designer the constructor stops here, so no log, no validation setup and no
            // mask behavior are installed.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                return;
            }

            m_Log = Catel.IoC.ServiceLocatorExtensions.TryResolveType<ILog>(IoC.Instance, null);
            if (m_Log != null)
            {
                m_Log = m_Log.DuplicateAdd("Wpf.ValidatableControls.GkTextBox");
            }

            ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);

            // Set here so a value from markup, which is applied after the constructor and before
            // OnInitialized, can still override it before SetCommonBehaviors reads it.
            IsSelectTextOnFocus = true;
            IsUndoEnabled = false;
            UndoLimit = 0;

            // Installs the mask for the default Text keyboard, which is MaskType.Any. Later
            // changes to KeyboardType rerun this through OnKeyboardTypeChanged.
            SetKeyBoardType();
        }

        #endregion

        #region Properties

        #region Framework

        public static readonly DependencyProperty ValidatorProperty = ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidateableTextBox));

        public static readonly DependencyProperty KeyboardTypeProperty = DependencyProperty.Register(
            "KeyboardType", 
            typeof(OnScreenKeyboardTypes), 
            typeof(ValidateableTextBox), 
            new PropertyMetadata(OnScreenKeyboardTypes.Text, OnKeyboardTypeChanged));

        /// <summary>
        /// The default of -1 means no limit. Any negative value turns the check in
        /// OnPreviewTextInput off.
        /// </summary>
        public static readonly DependencyProperty ValueMaxLengthProperty = DependencyProperty.Register(
            "ValueMaxLength", 
            typeof(int), 
            typeof(ValidateableTextBox), 
            new PropertyMetadata(-1, ValueMaxLengthChangedCallback));

        /// <summary>
        /// Read only once, in SetCommonBehaviors during OnInitialized. Changing it later neither
        /// adds nor removes the behavior.
        /// </summary>
        public static readonly DependencyProperty IsUpdateBindingOnEnterProperty = DependencyProperty.Register(
            "IsUpdateBindingOnEnter", 
            typeof(bool), 
            typeof(ValidateableTextBox), 
            new PropertyMetadata(true));

        public int ValueMaxLength
        {
            get { return (int)GetValue(ValueMaxLengthProperty); }
            set { SetValue(ValueMaxLengthProperty, value); }
        }

        public bool IsUpdateBindingOnEnter
        {
            get { return (bool)GetValue(IsUpdateBindingOnEnterProperty); }
            set { SetValue(IsUpdateBindingOnEnterProperty, value); }
        }

        /// <summary>
        /// Plain CLR property, read only in SetCommonBehaviors, so it takes effect only if set
        /// before initialization finishes.
        /// </summary>
        public bool IsSelectTextOnFocus { get; set; }

        #endregion

        public object Validator
        {
            get
            {
                return GetValue(ValidatorProperty);
            }

            set
            {
                SetValue(ValidatorProperty, value);
            }
        }

        public OnScreenKeyboardTypes KeyboardType
        {
            get { return (OnScreenKeyboardTypes)GetValue(KeyboardTypeProperty); }
            set { SetValue(KeyboardTypeProperty, value); }
        }

        #endregion

        #region Methods

        #region IFocusable

        /// <summary>
        /// Selects all text only when Focus succeeded, and returns Focus's result to the caller.
        /// </summary>
        public virtual bool SetFocus()
        {
            TraceLog("SetFocus()");
            
            var res = Focus();
            TraceLog("SetFocus() - res = {0}", res);

            if (res)
            {
                TraceLog("SetFocus() - selecting all text");
                SelectAll();
            }

            return res;
        }

        #endregion

        #region Framework

        protected override void OnInitialized(EventArgs E)
        {
            TraceLog("ValidatableTextBox.OnInitialized()");
            
            // The base runs first so that property values from markup are in place when the
            // behaviors are chosen.
            base.OnInitialized(E);
            SetCommonBehaviors();
        }

        #endregion

        #region Base

        protected void TraceLog(string Format, params object[] Args)
        {
            // Checks whether tracing is on first, so the message is not formatted when tracing is
            // off.
            if (LogExtension.IsTraceNullSafe(m_Log))
            {
                LogExtension.TraceNullSafe(m_Log, Format, Args);
            }
        }

        private BehaviorCollection GetCurrentBehaviors()
        {
            return m_CurrentBehaviors ?? (m_CurrentBehaviors = Interaction.GetBehaviors(this));
        }

        private void SetCommonBehaviors()
        {
            var currentBehaviors = GetCurrentBehaviors();

            if (currentBehaviors == null)
            {
                return;
            }

            // Existing behaviors, for example ones declared in markup, are checked by type so no
            // duplicate is added.
            if (!currentBehaviors.Any(t => t is SelectTextOnFocus) && IsSelectTextOnFocus)
            {
                currentBehaviors.Add(new SelectTextOnFocus());
                TraceLog("SetCommonBehaviors() - added SelectTextOnFocus behavior");
            }

            if (IsUpdateBindingOnEnter)
            {
                if (!currentBehaviors.Any(t => t is UpdateBindingOnEnter))
                {
                    currentBehaviors.Add(new UpdateBindingOnEnter());
                    TraceLog("SetCommonBehaviors() - added UpdateBindingOnEnter behavior");
                }
            }
        }



        /// <summary>
        /// Updates the keyboard type, removes the first TextBoxMaskBehavior found, and adds a new
        /// one built from the current KeyboardType, so each call replaces the mask installed by the
        /// previous call.
        /// </summary>
        private void SetKeyBoardType()
        {
            ValidateableControlHelper.SetKeyboardType(this, KeyboardType);

            var currentBehaviors = GetCurrentBehaviors();

            if (currentBehaviors == null)
            {
                return;
            }
            
            var currentMaskBehavior = currentBehaviors.FirstOrDefault(t => t is TextBoxMaskBehavior);
            if (currentMaskBehavior != null)
            {
                currentBehaviors.Remove(currentMaskBehavior);
            }
            
            var newMaskBehavior = new TextBoxMaskBehavior()
                                  {
                                      Mask = GetMaskForKeyboard(KeyboardType)
                                  };
            currentBehaviors.Add(newMaskBehavior);
            TraceLog("SetKeyBoardType() - added TextBoxMaskBehavior behavior with {0} mask", newMaskBehavior.Mask);
        }

        /// <summary>
        /// Int maps to Integer and Double to Decimal; every other keyboard type allows any input.
        /// </summary>
        private static MaskType GetMaskForKeyboard(OnScreenKeyboardTypes Keyboard)
        {
            switch (Keyboard)
            {
                case OnScreenKeyboardTypes.Int:
                    return MaskType.Integer;

                case OnScreenKeyboardTypes.Double:
                    return MaskType.Decimal;

                default:
                    return MaskType.Any;
            }
        }

        #region Framework

        private static void OnKeyboardTypeChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var edit = O as ValidateableTextBox;

            if (edit == null)
            {
                return;
            }

            edit.SetKeyBoardType();
        }


            private static void ValueMaxLengthChangedCallback(
            DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var edit = O as ValidateableTextBox;
            if (edit == null)
            {
                return;
            }
            edit.OnValueMaxLengthChanged();
        }

        private void OnValueMaxLengthChanged()
        {
            
        }

        /// <summary>
        /// Computes the length after the input replaces the selection. Example: Text "abcd" (4)
        /// with 2 characters selected and "xyz" typed gives 4 - 2 + 3 = 5. That is accepted when
        /// ValueMaxLength is 5 and rejected, by marking the event handled, when it is 4. Setting
        /// Text from code is not checked here.
        /// </summary>
        protected override void OnPreviewTextInput(
            TextCompositionEventArgs e)
        {
            if (ValueMaxLength < 0)
            {
                base.OnPreviewTextInput(e);
                return;
            }

            if (Text.Length - SelectionLength + e.Text.Length <= ValueMaxLength)
            {
                base.OnPreviewTextInput(e);
            }
            else
            {
                e.Handled = true;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
