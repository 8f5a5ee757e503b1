/*
 * Edits a hot key (Ctrl, Alt, Shift and Win modifiers, a key and a hint text) in a local copy and
 * writes it back to an IHotKeyParams model only when Apply runs. Editor values load from the model
 * at construction, on Cancel, and whenever any of the model's six values raises a "Value" change.
 * After every edit, UpdateHotKeyChangedFlag compares the local copy with the model, and its flag
 * drives whether Apply and Cancel are offered. Apply writes the hint and then the key combination
 * inside one transaction. While the hot-key control has focus, keyboard navigation is locked
 * through a disposable handle.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using LibCsServices.KeyboardNavigation;
using ICommand = LibCsMvvm.Commands.ICommand;

namespace ObraLix.ViewModels.Configuration.HotKey
{
    /// <summary>
    /// View model for the hot-key editor; the Is* and VirtualKeyCode properties hold the pending
    /// edit, not the stored value.
    /// </summary>
    public class HotKeyParamsEditorViewModel : GkViewModelBase, IEditableViewModel
    {
        private readonly IHotKeyParams                          m_HotKeyParams;
        private readonly ITransactionControl                    m_TransactionControl;
        /// <summary>
        /// Current keyboard-navigation lock, replaced on each meaningful focus change; null until
        /// the control is first focused.
        /// </summary>
        private          IDisposable                            m_KeyboardLock;
        private readonly IValueEditorFactory                    m_ValueEditorFactory;
        private readonly IKeyboardNavigation                    m_KeyboardNavigation;
        private readonly IDispatcherService                     m_DispatcherService;
        private readonly ILog                                   m_Log;
        /// <summary>
        /// True while the local edit differs from the model; Apply and Cancel re-evaluate their
        /// can-execute when it changes.
        /// </summary>
        private          DispatcherEditableValue<bool>          m_HotKeyChanged   = new DispatcherEditableValue<bool>();
        /// <summary>
        /// Local copy of the hint text, starting empty; the Hint editor and the Clear command's
        /// dependency list both use it.
        /// </summary>
        private readonly  DispatcherEditableValue<string>       m_HintValue       = new DispatcherEditableValue<string>("");
        public static readonly PropertyData                     CanEditProperty = RegisterProperty(nameof(CanEdit), typeof(bool));
        public static readonly PropertyData                     HotKeyEntryProperty = RegisterProperty<HotKeyParamsViewModel, IHotKeyParams>(model => model.HotKeyEntry);
        public static readonly PropertyData                     IsCtrlProperty = RegisterProperty<HotKeyParamsEditorViewModel, bool>(model => model.IsCtrl, false, null, false);
        public static readonly PropertyData                     IsAltProperty = RegisterProperty<HotKeyParamsEditorViewModel, bool>(model => model.IsAlt, false, null, false);
        public static readonly PropertyData                     IsShiftProperty = RegisterProperty<HotKeyParamsEditorViewModel, bool>(model => model.IsShift, false, null, false);
        public static readonly PropertyData                     IsWinProperty = RegisterProperty<HotKeyParamsEditorViewModel, bool>(model => model.IsWin, false, null, false);
        public static readonly PropertyData                     VirtualKeyCodeProperty = RegisterProperty<HotKeyParamsEditorViewModel, Key>(model => model.VirtualKeyCode, Key.None, null, false);
        /// <summary>
        /// The change callback takes or releases the keyboard-navigation lock as focus moves in or
        /// out of the hot-key control.
        /// </summary>
        public static readonly PropertyData                     IsHotKeyControlFocusedProperty = RegisterProperty<HotKeyParamsEditorViewModel, bool>(model => model.IsHotKeyControlFocused, false, OnIsHotKeyControlFocusedChanged, false);
        
        public HotKeyParamsEditorViewModel(IHotKeyParams HotKeyParams, ITransactionControl TransactionControl,
            IGkCommandFactory GkCommandFactory, IValueEditorFactory ValueEditorFactory,
            IKeyboardNavigation KeyboardNavigation, IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull( nameof(HotKeyParams), HotKeyParams );
            Argument.IsNotNull( nameof(TransactionControl), TransactionControl );
            Argument.IsNotNull( nameof(GkCommandFactory), GkCommandFactory );
            Argument.IsNotNull( nameof(ValueEditorFactory), ValueEditorFactory );
            Argument.IsNotNull( nameof(KeyboardNavigation), KeyboardNavigation );
            Argument.IsNotNull( nameof(DispatcherService), DispatcherService );
            Argument.IsNotNull( nameof(Log), Log );

            // The model is stored before anything below reads it: UpdateHotKeyState and the
            // changed-flag check both dereference m_HotKeyParams.
            m_HotKeyParams        = HotKeyParams;
            m_TransactionControl  = TransactionControl;
            HotKeyEntry           = HotKeyParams;
            m_ValueEditorFactory  = ValueEditorFactory;
            m_KeyboardNavigation  = KeyboardNavigation;
            m_DispatcherService   = DispatcherService;
            m_Log                 = Log;

            // Hint is built before UpdateHotKeyState runs. Setting IsCtrl and the others raises
            // OnPropertyChanged, which calls UpdateHotKeyChangedFlag, and that reads
            // Hint.GetVal(); a null Hint would throw there.
            Hint = m_ValueEditorFactory.Create( m_HintValue, SetHintValue, "HotKeyParamsEditorViewModel_SetHint" ).Build();

            // Loads the model into the editor, so the changed flag starts as false when nothing
            // differs.
            UpdateHotKeyState(m_HotKeyParams);

            RegisterCommand(SetHintAfterHotKeySet = GkCommandFactory.CreateCommand<string>(SetHintValue, "HotKeyParamsEditorViewModel_SetHint").Build(), null );

            // Subscriptions come after the initial load; a later change to any model value reloads
            // the whole editor. OnClosed removes these six handlers.
            m_HotKeyParams.IsCtrl.PropertyChanged += HotKeyChanged;
            m_HotKeyParams.IsAlt.PropertyChanged += HotKeyChanged;
            m_HotKeyParams.IsShift.PropertyChanged += HotKeyChanged;
            m_HotKeyParams.IsWin.PropertyChanged += HotKeyChanged;
            m_HotKeyParams.VirtualKeyCode.PropertyChanged += HotKeyChanged;
            m_HotKeyParams.Hint.PropertyChanged += HotKeyChanged;

            // The parameter lambda runs at execution time, so Apply takes the editor values and
            // hint text current at that moment. Can-execute is re-checked when CanEdit or the
            // changed flag changes.
            RegisterCommand( ApplyHotKey = GkCommandFactory
                .CreateAsyncCommand<ApplyHotKeyParams>( () => new ApplyHotKeyParams( IsCtrl, IsAlt, IsShift, IsWin, VirtualKeyCode, Hint.Value ), OnApplyHotKeyExecute, "ApplyHotKey" )
                .CanExecute( OnApplyHotKeyCanExecute, ( Param, Result ) => OnForbiddenCommandExecuteWithParam( Param, Result, GkEvents.HotKeysParams_ApplyHotKey ),
                    Depends()
                        .On(this, x => x.CanEdit )        
                        .On( m_HotKeyChanged ) )
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.HotKeysParams_ApplyHotKey, Result))
                .Build(), null );

            // Clear re-checks whenever any modifier, the key, the hint text or CanEdit changes,
            // because its "nothing to clear" test reads all of them.
            RegisterCommand( ClearHotKey = GkCommandFactory
                .CreateCommand( OnClearHotKeyExecute, "ClearHotKey" )
                .CanExecute( OnClearHotKeyCanExecute, Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.HotKeysParams_ClearHotKey ),
                    Depends()
                        .On(this, x => x.CanEdit)
                        .On(this, x => x.IsCtrl)
                        .On(this, x => x.IsAlt)
                        .On(this, x => x.IsShift)
                        .On(this, x => x.IsWin)
                        .On(this, x => x.VirtualKeyCode)
                        .On(m_HintValue))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.HotKeysParams_ClearHotKey, Result))
                .Build(), null );

            RegisterCommand( CancelHotKey = GkCommandFactory
                .CreateCommand( OnCancelExecute, "CancelHotKey" )
                .CanExecute( OnCancelHotKeyCanExecute, Res => OnForbiddenCommandExecuteWithoutParam( Res, GkEvents.HotKeysParams_CancelHotKey ),
                    Depends()
                        .On(this, x => x.CanEdit)
                        .On(m_HotKeyChanged))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.HotKeysParams_CancelHotKey, Result))
                .Build(), null );
        }

        /// <summary>
        /// Detaches the six model handlers added in the constructor before base closing runs, so a
        /// closed editor no longer reloads on model changes.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_HotKeyParams.IsCtrl.PropertyChanged -= HotKeyChanged;
            m_HotKeyParams.IsAlt.PropertyChanged -= HotKeyChanged;
            m_HotKeyParams.IsShift.PropertyChanged -= HotKeyChanged;
            m_HotKeyParams.IsWin.PropertyChanged -= HotKeyChanged;
            m_HotKeyParams.VirtualKeyCode.PropertyChanged -= HotKeyChanged;
            m_HotKeyParams.Hint.PropertyChanged -= HotKeyChanged;

            base.OnClosed(Result);
        }
        
        /// <summary>
        /// Copies the model into the editor and recomputes the changed flag. A missing value, or
        /// one that holds null, reads as false or Key.None. Cancel also calls this, which discards
        /// unapplied edits.
        /// </summary>
        private void UpdateHotKeyState(IHotKeyParams HotKeyParams)
        {
            IsCtrl = TryReadBool(HotKeyParams.IsCtrl);
            IsAlt = TryReadBool(HotKeyParams.IsAlt);
            IsShift = TryReadBool(HotKeyParams.IsShift);
            IsWin = TryReadBool(HotKeyParams.IsWin);
            VirtualKeyCode = TryReadKey(HotKeyParams.VirtualKeyCode);
            m_HintValue.Value = HotKeyParams.Hint.GetVal();

            UpdateHotKeyChangedFlag();
        }

        /// <summary>
        /// Sets the flag to true at the first field that differs between model and editor,
        /// otherwise to false. Example: the model holds Ctrl+S and the user checks Alt; Ctrl
        /// matches, Alt differs, so the flag becomes true. Unchecking Alt makes all six match again
        /// and the flag returns to false.
        /// </summary>
        private void UpdateHotKeyChangedFlag()
        {
            if(m_HotKeyParams.IsCtrl.GetVal() != IsCtrl)
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            if(m_HotKeyParams.IsAlt.GetVal() != IsAlt)
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            if(m_HotKeyParams.IsShift.GetVal() != IsShift)
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            if( m_HotKeyParams.IsWin.GetVal() != IsWin )
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            if(m_HotKeyParams.VirtualKeyCode.GetVal() != VirtualKeyCode)
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            // The hint is compared through the Hint editor's value, not m_HintValue directly.
            if(m_HotKeyParams.Hint.GetVal() != Hint.GetVal())
            {
                m_HotKeyChanged.Value = true;
                return;
            }

            m_HotKeyChanged.Value = false;
        }

        /// <summary>
        /// Reacts only to changes of the "Value" property; other property notifications from the
        /// model values are ignored.
        /// </summary>
        private void HotKeyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if(PropertyChangedEventArgs.PropertyName == "Value")
            {
                UpdateHotKeyState(m_HotKeyParams);
            }
        }

        public bool CanEdit
        {
            get => GetValue<bool>( CanEditProperty );
            set => SetValue( CanEditProperty, value );
        }
        
        public IHotKeyParams HotKeyEntry
        {
            get => GetValue<IHotKeyParams>( HotKeyEntryProperty );
            private set => SetValue( HotKeyEntryProperty, value );
        }
        
        public bool IsCtrl
        {
            get => GetValue<bool>( IsCtrlProperty );
            set => SetValue( IsCtrlProperty, value );
        }
        
        public bool IsAlt
        {
            get => GetValue<bool>( IsAltProperty );
            set => SetValue( IsAltProperty, value );
        }
        
        public bool IsShift
        {
            get => GetValue<bool>( IsShiftProperty );
            set => SetValue( IsShiftProperty, value );
        }
        
        public bool IsWin
        {
            get => GetValue<bool>( IsWinProperty );
            set => SetValue( IsWinProperty, value );
        }
        
        public Key VirtualKeyCode
        {
            get => GetValue<Key>( VirtualKeyCodeProperty );
            set => SetValue( VirtualKeyCodeProperty, value );
        }

        public bool IsHotKeyControlFocused
        {
            get => GetValue<bool>( IsHotKeyControlFocusedProperty );
            set => SetValue( IsHotKeyControlFocusedProperty, value );
        }
        
        public IValueEditor<string> Hint { get; private set; }
        
        public ICommand ApplyHotKey { get; private set; }
        public ICommand ClearHotKey { get; private set; }
        public ICommand CancelHotKey { get; private set; }
        public LibCsMvvm.Commands.ICommand<string> SetHintAfterHotKeySet { get; private set; }
        
        /// <summary>
        /// Checks CanEdit first, so a read-only editor gives InternalError even when empty. When
        /// editable, it returns NotNeeded only if no modifier is set, the key is None and the hint
        /// is null or empty.
        /// </summary>
        private Result OnClearHotKeyCanExecute()
        {
            return  !CanEdit ? CommonResults.InternalError : 
                !IsCtrl && !IsAlt && !IsShift && !IsWin && VirtualKeyCode == Key.None && string.IsNullOrEmpty(m_HintValue.Value) ? CommonResults.NotNeeded : CommonResults.OK;
        }
        
        /// <summary>
        /// Unlike Clear, this checks the changed flag first: with no pending change it returns
        /// NotNeeded even when editing is not allowed; InternalError appears only for a pending
        /// change that cannot be edited.
        /// </summary>
        private Result OnApplyHotKeyCanExecute(ApplyHotKeyParams Data)
        {
            return !m_HotKeyChanged.Value ? CommonResults.NotNeeded : CanEdit ? CommonResults.OK : CommonResults.InternalError;
        }

        /// <summary>
        /// Same precedence as Apply: no pending change gives NotNeeded, then CanEdit picks OK or
        /// InternalError.
        /// </summary>
        private Result OnCancelHotKeyCanExecute()
        {
            return !m_HotKeyChanged.Value ? CommonResults.NotNeeded : CanEdit ? CommonResults.OK : CommonResults.InternalError;
        }

        /// <summary>
        /// Resets only the local editor values. The model keeps its hot key until Apply runs, so
        /// after Clear the flag is true whenever the model had anything set.
        /// </summary>
        private Result OnClearHotKeyExecute()
        {
            IsCtrl         = false;
            IsAlt          = false;
            IsShift        = false;
            IsWin          = false;
            VirtualKeyCode = Key.None;
            // Goes through SetHintValue so the empty hint also updates the changed flag.
            SetHintValue( string.Empty );

            UpdateHotKeyChangedFlag();
            
            return CommonResults.OK;
        }
        
        /// <summary>
        /// Shared by the Hint editor and the SetHintAfterHotKeySet command. A null value is ignored
        /// and still reports OK, leaving the current hint unchanged; an empty string does clear it.
        /// </summary>
        private Result SetHintValue(string Value)
        {
            if(Value == null)
            {
                return CommonResults.OK;
            }
            
            m_HintValue.Value = Value;
            UpdateHotKeyChangedFlag();
            
            return CommonResults.OK;
        }
        
        /// <summary>
        /// Reloads from HotKeyEntry, which the constructor set to the same model as m_HotKeyParams.
        /// </summary>
        private Result OnCancelExecute()
        {
            UpdateHotKeyState( HotKeyEntry );
            
            return CommonResults.OK;
        }
        
        /// <summary>
        /// Writes the hint and then the combination to the model inside one transaction. If the
        /// transaction cannot begin, its begin result is returned. If either setter fails, that
        /// failure is returned and later steps are skipped. In every case the using block disposes
        /// the transaction.
        /// </summary>
        private Result OnApplyHotKeyExecute(ApplyHotKeyParams ApplyHotKeyParams)
        {
            var transaction = new Transaction(m_TransactionControl, m_Log.DuplicateAdd("ApplyHotkeyTransaction"));
            
            using(transaction)
            {
                if(!transaction.BeginTransactionResult)
                {
                    return transaction.BeginTransactionResult;
                }
                
                // The hint goes in first; if SetHint fails, SetHotKey is never attempted.
                string hint;
                Result r;
                r = m_HotKeyParams.SetHint(hint = ApplyHotKeyParams.Hint);
                
                if(!r)
                {
                    return r;
                }
                
                bool ctrl  = ApplyHotKeyParams.IsCtrl;
                bool alt   = ApplyHotKeyParams.IsAlt;
                bool shift = ApplyHotKeyParams.IsShift;
                bool win   = ApplyHotKeyParams.IsWin;
                Key key    = ApplyHotKeyParams.Key;
                // The trace line is built only when trace logging is enabled. Each modifier flag
                // is rendered with ToSign before its name, followed by the key.
                if(Logs.IsTrace(m_Log))
                {
                    Logs.Trace( m_Log, "{0}ctrl {1}alt {2}shift {3}win {4}", ctrl.ToSign(), alt.ToSign(), shift.ToSign(), win.ToSign(), key );
                }
                r = m_HotKeyParams.SetHotKey( ctrl, alt, shift, win, key );
                
                if(!r)
                {
                    return r;
                }
            }
            
            // Read after the using block has disposed the transaction, so this result reflects its
            // completion; the early returns above skip it.
            return transaction.EndTransactionResult;
        }

        /// <summary>
        /// Every edit to a modifier or to the key recomputes the changed flag, which re-evaluates
        /// Apply and Cancel through their dependencies. Base handling runs afterwards for all
        /// properties.
        /// </summary>
        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case nameof( IsCtrl ):
                    UpdateHotKeyChangedFlag();
                    break;
                case nameof( IsAlt ):
                    UpdateHotKeyChangedFlag();
                    break;
                case nameof( IsShift ):
                    UpdateHotKeyChangedFlag();
                    break;
                case nameof( IsWin ):
                    UpdateHotKeyChangedFlag();
                    break;
                case nameof( VirtualKeyCode ):
                    UpdateHotKeyChangedFlag();
                    break;
                case nameof( Hint ):
                    UpdateHotKeyChangedFlag();
                    break;
            }

            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Null-tolerant read of a nullable key: a missing IValue or a null Value both give
        /// Key.None.
        /// </summary>
        private Key TryReadKey(IValue<Key?> Value)
        {
            if(Value == null)
            {
                return Key.None;
            }
            
            if(Value.Value == null)
            {
                return Key.None;
            }
            
            return Value.Value.Value;
        }
        
        /// <summary>
        /// Null-tolerant read of a nullable flag: a missing IValue or a null Value both give false.
        /// </summary>
        private bool TryReadBool(IValue<bool?> BoolValue)
        {
            if(BoolValue == null)
            {
                return false;
            }
            
            if(BoolValue.Value == null)
            {
                return false;
            }
            
            return BoolValue.Value.Value;
        }
        
        /// <summary>
        /// Returns early when the new value is not meaningful. Otherwise it first releases any
        /// existing lock, so at most one is held, and takes a new one only when focus was gained.
        /// The new lock is registered so the view model disposes it if focus never leaves.
        /// </summary>
        private static void OnIsHotKeyControlFocusedChanged(HotKeyParamsEditorViewModel ViewModel, AdvancedPropertyChangedEventArgs Args)
        {
            if(!Args.IsNewValueMeaningful)
            {
                return;
            }
            
            ViewModel.DestroyDisposable(ViewModel.m_KeyboardLock);
            
            if(ViewModel.IsHotKeyControlFocused)
            {
                var l = ViewModel.m_KeyboardNavigation.LockKeyboardNavigation();
                ViewModel.RegisterDisposable(ViewModel.m_KeyboardLock = l);
            }
        }
        
        /// <summary>
        /// Holds a single IHotKeyParams reference, set once in its constructor.
        /// </summary>
        private struct HotKeyParamsData
        {
            public HotKeyParamsData(IHotKeyParams HotKeyParams)
                : this()
            {
                this.HotKeyParams = HotKeyParams;
            }
            
            public IHotKeyParams HotKeyParams { get; private set; }
        }
    }
}
