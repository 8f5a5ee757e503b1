/*
 * Collects the conditions and actions of one keyboard trigger and registers the trigger with a
 * navigation handler in Dispose. The constructor creates a Trigger that serves as both condition
 * and action storage, and adds a key-press condition when a key is given. Each When method adds
 * its condition directly to the trigger, while each OrWhen method puts its condition into one
 * shared OrCondition group. Dispose adds that group to the trigger as one more condition and then
 * calls AddTrigger, so conditions and actions are declared first and Dispose comes last.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using Catel;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.Helpers;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsServices.KeyboardNavigation.impl.Action;
using LibCsServices.KeyboardNavigation.impl.Condition;
using LibCsServices.KeyboardNavigation.impl.Trigger;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace LibCsServices.KeyboardNavigation
{
	public class TriggerAdder<TViewType, TViewModelType, TUserActionsKind>
		: IDisposable
		where TViewType : class, IGkUiNavigationHostElement
		where TViewModelType : class, IViewModel
		where TUserActionsKind : IComparable
	{
        /// <summary>
        /// Receives the finished trigger through AddTrigger in Dispose; nothing is registered
        /// before that.
        /// </summary>
        private readonly NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> m_NavigationHandler;
        private readonly ILog m_Log;
        /// <summary>
        /// This field and m_TriggerActionStorage both refer to m_Trigger, seen through its
        /// condition and action storage contracts.
        /// </summary>
        private readonly IConditionStorage<TViewType, TViewModelType> m_TriggerConditionStorage;
        private readonly IActionStorage<TViewType, TViewModelType> m_TriggerActionStorage;
        /// <summary>
        /// Shared group collecting every OrWhen condition; it reaches the trigger once, in Dispose,
        /// and only when it is not empty.
        /// </summary>
        private readonly OrCondition<TViewType, TViewModelType> m_OrCondition;
        /// <summary>
        /// Created in the constructor, filled by the When and Do methods, and handed to the handler
        /// in Dispose.
        /// </summary>
        private readonly Trigger<TViewType, TViewModelType> m_Trigger;

        /// <summary>
        /// Order matters here: both storage fields must be assigned before InitKeyboardCondition,
        /// because that call ends in AddCondition, which writes to m_TriggerConditionStorage; if
        /// the call came earlier it would hit a null field.
        /// </summary>
        public TriggerAdder(NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> NavigationHandler, ModifierKeys? Modifiers, Key? Key, bool AllowRepeat, string HintText, string ControlName, bool IsDynamic, bool IsPersistent, string TriggerName, ILog Log)
		{
		    m_NavigationHandler = NavigationHandler;
		    m_Log = Log;

		    const string orPrefix = "Or";
		    // The group gets its own log, made by passing the same "Or" prefix to DuplicateAdd.
		    m_OrCondition = new OrCondition<TViewType, TViewModelType>(orPrefix, Log.DuplicateAdd(orPrefix));

		    // The handler's Name is read here, so a null NavigationHandler throws at this point.
		    m_Trigger = CreateTrigger(NavigationHandler.Name, TriggerName, HintText, ControlName, IsDynamic, IsPersistent, Log);
		    m_TriggerConditionStorage = m_Trigger;
		    m_TriggerActionStorage = m_Trigger;

		    // AddCondition is virtual, so a derived override runs from here before the derived
		    // constructor body; in NullTriggerAdder this drops the key condition.
		    InitKeyboardCondition(Modifiers, Key, AllowRepeat);
		}

        /// <summary>
        /// Hint text, control name and the dynamic and persistent flags are set on the new trigger
        /// before any condition or action is added.
        /// </summary>
        private Trigger<TViewType, TViewModelType> CreateTrigger(string HandlerName, string TriggerName, string HintText, string ControlName, bool IsDynamic, bool IsPersistent, ILog Log)
        {
            var trigger = new Trigger<TViewType, TViewModelType>(HandlerName, TriggerName, Log);
            trigger.SetHint(HintText, ControlName, IsDynamic, IsPersistent);

            return trigger;
        }

	    /// <summary>
	    /// Chooses the key condition from which values are present: neither means no condition,
	    /// both give a modifier-plus-key condition, and a key alone gives a key-only one. Modifiers
	    /// without a key match no branch, so for example Modifiers = Control with Key = null adds
	    /// nothing.
	    /// </summary>
	    private void InitKeyboardCondition(ModifierKeys? Modifiers = null, Key? Key = null, bool IsRepeatAllowed = false)
	    {
	        if (!Key.HasValue && !Modifiers.HasValue)
	        {
	            return;
	        }
	        else if (Key.HasValue && Modifiers.HasValue)
	        {
	            WhenKeyboard(Modifiers.Value, Key.Value, IsRepeatAllowed);
	        }
	        else if (Key.HasValue && !Modifiers.HasValue)
	        {
	            WhenKeyboard(Key.Value, IsRepeatAllowed);
	        }
	    }

	    /// <summary>
	    /// Finishes the trigger: a non-empty Or group is added as one more condition, and an empty
	    /// one is skipped so it never becomes a condition; then the trigger is registered. The
	    /// group goes straight to m_TriggerConditionStorage, bypassing the virtual AddCondition.
	    /// </summary>
	    public virtual void Dispose()
		{
		    if (!m_OrCondition.IsEmpty())
		    {
		        m_TriggerConditionStorage.AddCondition(m_OrCondition);
		    }

		    m_NavigationHandler.AddTrigger(m_Trigger);
		}

	    #region when keyboard conditions
		/// <summary>
		/// The condition is named WhenKey_ followed by HotKeyInfo.HotKeyToText for the combination.
		/// </summary>
		public void WhenKeyboard(ModifierKeys Modifiers, Key Key, bool IsRepeatAllowed)
		{
		    var condition = CreateKeyPressCondition(Modifiers, Key, IsRepeatAllowed, m_Log);
		    AddCondition(condition);
		}

		/// <summary>
		/// Every OrWhen method mirrors its When counterpart but starts from
		/// m_Log.DuplicateAdd("Or") instead of m_Log, and sends the condition to the Or group
		/// rather than to the trigger.
		/// </summary>
		public void OrWhenKeyboard(ModifierKeys Modifiers, Key Key, bool IsRepeatAllowed)
		{
		    var orCondition = CreateKeyPressCondition(Modifiers, Key, IsRepeatAllowed, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
		}
        
		/// <summary>
		/// The name uses the Key enum name with no modifier text, e.g. Key.F5 gives WhenKey_F5.
		/// </summary>
		public void WhenKeyboard(Key Key, bool IsRepeatAllowed)
		{
		    var condition = CreateKeyPressCondition(Key, IsRepeatAllowed, m_Log);
		    AddCondition(condition);
		}

		public void OrWhenKeyboard(Key Key, bool IsRepeatAllowed)
		{
		    var orCondition = CreateKeyPressCondition(Key, IsRepeatAllowed, m_Log.DuplicateAdd("Or"));
		    AddOrCondition(orCondition);
		}
        #endregion when keyboard conditions

		#region when text
		/// <summary>
		/// Takes no parameters; the test applied to the key event is decided entirely by
		/// TextCondition.
		/// </summary>
		public void WhenText()
		{
		    var condition = CreateTextCondition(m_Log);
		    AddCondition(condition);
		}

		public void OrWhenText()
		{
		    var orCondition = CreateTextCondition(m_Log.DuplicateAdd("Or"));
		    AddOrCondition(orCondition);
		}
		#endregion

		#region when focused element conditions
		/// <summary>
		/// Matches on an element name; the condition is named WhenFocused_ plus that name, and a
		/// null name leaves just WhenFocused_.
		/// </summary>
		public void WhenFocusedElement(string FocusedElementName)
		{
		    var condition = CreateFocusedElementCondition(FocusedElementName, m_Log);
		    AddCondition(condition);
		}

		public void OrWhenFocusedElement(string FocusedElementName)
		{
		    var orCondition = CreateFocusedElementCondition(FocusedElementName, m_Log.DuplicateAdd("Or"));
		    AddOrCondition(orCondition);
		}

        /// <summary>
        /// The name is built from Type.Name with each '.' replaced by '_', e.g. a type named
        /// OrderViewModel gives FocusedElementContextType_OrderViewModel; a null type throws
        /// NullReferenceException while Name is read.
        /// </summary>
        public void WhenContextTypeForFocusedElement(Type FocusedElementType)
        {
            var condition = CreateFocusedElementDataContextTypeCondition(FocusedElementType, m_Log);
            AddCondition(condition);
        }

        public void OrWhenContextTypeForFocusedElement(Type FocusedElementType)
        {
            var orCondition = CreateFocusedElementDataContextTypeCondition(FocusedElementType, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
        }

        #endregion when focused element conditions


        #region when view/viewmodel related conditions
        /// <summary>
        /// Returns the adder so calls can be chained, as do the other FocusWithin and WhenTrue
        /// methods; the remaining When and Do methods return void.
        /// </summary>
        public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> WhenFocusWithin(string ParentElementName)
        {
            var condition = CreateFocusedChildrenElementCondition(ParentElementName, m_Log);
            AddCondition(condition);
            return this;
        }

        public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> OrWhenFocusWithin(string ParentElementName)
        {
            var orCondition = CreateFocusedChildrenElementCondition(ParentElementName, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
            return this;
        }

        /// <summary>
        /// Takes the parent as a property expression on the view, e.g. v =&gt; v.ItemsPanel, which
        /// NameHelper.GetName turns into the name used for both the condition and its log.
        /// </summary>
        public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> WhenFocusWithin(Expression<Func<TViewType, object>> ParentElementName)
        {
            var condition = CreateFocusedChildrenElementCondition(ParentElementName, m_Log);
            AddCondition(condition);
            return this;
        }

        public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> OrWhenFocusWithin(Expression<Func<TViewType, object>> ParentElementName)
        {
            var orCondition = CreateFocusedChildrenElementCondition(ParentElementName, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
            return this;
        }
		/// <summary>
		/// Pairs with WhenFocusWithin but builds a FocusOutsideElementCondition named
		/// WhenNotFocused_ plus the element name.
		/// </summary>
		public void WhenNotFocusWithin(string ElementName)
		{
		    var condition = CreateElementNotFocusedCondition(ElementName, m_Log);
		    AddCondition(condition);
		}

		public void OrWhenNotFocusWithin(string ElementName)
		{
		    var orCondition = CreateElementNotFocusedCondition(ElementName, m_Log.DuplicateAdd("Or"));
		    AddOrCondition(orCondition);
		}
        
		/// <summary>
		/// Takes a child element name and builds a FocusedParentElementCondition named
		/// WhenFocusWithout_ plus that name.
		/// </summary>
		public void WhenFocusWithout(string ChildElementName)
		{
		    var condition = CreateFocusedParentElementCondition(ChildElementName, m_Log);
		    AddCondition(condition);
        }

		public void OrWhenFocusWithout(string ChildElementName)
		{
		    var orCondition = CreateFocusedParentElementCondition(ChildElementName, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
        }

		/// <summary>
		/// Adds a predicate on the view; ConditionHint becomes the name, e.g. "HasRows" gives
		/// When_HasRows, and a null hint gives just When_.
		/// </summary>
		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> WhenTrue(Func<TViewType, bool> Condition, string ConditionHint)
		{
		    var condition = CreateIsTrueCondition(Condition, ConditionHint, m_Log);
		    AddCondition(condition);
		    return this;
        }

		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> OrWhenTrue(Func<TViewType, bool> Condition, string ConditionHint)
		{
		    var orCondition = CreateIsTrueCondition(Condition, ConditionHint, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
            return this;
        }

		/// <summary>
		/// Same as the view overload, but the predicate gets the view model; since the two
		/// overloads differ only in delegate type, a lambda whose body compiles for both types
		/// needs an explicit parameter type to pick one.
		/// </summary>
		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> WhenTrue(Func<TViewModelType, bool> Condition, string ConditionHint)
		{
		    var condition = CreateIsTrueCondition(Condition, ConditionHint, m_Log);
		    AddCondition(condition);
		    return this;
        }

		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> OrWhenTrue(Func<TViewModelType, bool> Condition, string ConditionHint)
		{
		    var orCondition = CreateIsTrueCondition(Condition, ConditionHint, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
            return this;
        }

		/// <summary>
		/// Takes a view predicate and a view model predicate under one name; how IsTrueCondition
		/// combines them is not decided here.
		/// </summary>
		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> WhenTrue(Func<TViewType, bool> ViewCondition, Func<TViewModelType, bool> ViewModelCondition, string ConditionHint)
		{
		    var condition = CreateIsTrueCondition(ViewCondition, ViewModelCondition, ConditionHint, m_Log);
		    AddCondition(condition);
		    return this;
        }

		public TriggerAdder<TViewType, TViewModelType, TUserActionsKind> OrWhenTrue(Func<TViewType, bool> ViewCondition, Func<TViewModelType, bool> ViewModelCondition, string ConditionHint)
		{
		    var orCondition = CreateIsTrueCondition(ViewCondition, ViewModelCondition, ConditionHint, m_Log.DuplicateAdd("Or"));
            AddOrCondition(orCondition);
            return this;
        }
        #endregion when view/viewmodel related conditions

        #region Condition creation
        /// <summary>
        /// Each Create method follows one pattern: build a name, pass it to DuplicateAdd on the
        /// given log, and give both the name and the derived log to the new condition.
        /// </summary>
        private KeyPressCondition<TViewType, TViewModelType> CreateKeyPressCondition(ModifierKeys Modifiers, Key Key, bool AllowRepeat, ILog Log)
        {
            var condName = $"WhenKey_{ HotKeyInfo.HotKeyToText(Modifiers, Key)}";
            var log = Log.DuplicateAdd(condName);
            return new KeyPressCondition<TViewType, TViewModelType>(Modifiers, Key, AllowRepeat, condName, log);
        }

        private KeyPressCondition<TViewType, TViewModelType> CreateKeyPressCondition(Key Key, bool AllowRepeat, ILog Log)
        {
            var condName = $"WhenKey_{Key}";
            var log = Log.DuplicateAdd(condName);
            return new KeyPressCondition<TViewType, TViewModelType>(Key, AllowRepeat, condName, log);
        }

        private TextCondition<TViewType, TViewModelType> CreateTextCondition(ILog Log)
        {
            var condName = "WhenText";
            var log = Log.DuplicateAdd(condName);
            return new TextCondition<TViewType, TViewModelType>(condName, log);
        }

        private FocusedElementCondition<TViewType, TViewModelType> CreateFocusedElementCondition(string FocusedElementName, ILog Log)
        {
            var condName = "WhenFocused_" + FocusedElementName;
            var log = Log.DuplicateAdd(condName);
            return new FocusedElementCondition<TViewType, TViewModelType>(FocusedElementName, condName, log);
        }

        private FocusedElementDataContextTypeCondition<TViewType, TViewModelType> CreateFocusedElementDataContextTypeCondition(Type FocusedElementType, ILog Log)
        {
            var condName = "FocusedElementContextType_" + FocusedElementType.Name.Replace('.', '_');
            var log = Log.DuplicateAdd(condName);
            return new FocusedElementDataContextTypeCondition<TViewType, TViewModelType>(FocusedElementType, condName, log);
        }

        private FocusedChildrenElementCondition<TViewType, TViewModelType> CreateFocusedChildrenElementCondition(string ParentElementName, ILog Log)
        {
            var condName = "WhenFocusWithin_" + ParentElementName;
            var log = Log.DuplicateAdd(condName);
            return new FocusedChildrenElementCondition<TViewType, TViewModelType>(ParentElementName, UiHelper.VisualTreeHelper, condName, log);
        }

        private FocusedChildrenElementCondition<TViewType, TViewModelType> CreateFocusedChildrenElementCondition(Expression<Func<TViewType, object>> ParentElementName, ILog Log)
        {
            var condName = "WhenFocusWithin_" + NameHelper.GetName(ParentElementName);
            var log = Log.DuplicateAdd(condName);
            return new FocusedChildrenElementCondition<TViewType, TViewModelType>(NameHelper.GetName(ParentElementName), UiHelper.VisualTreeHelper, condName, log);
        }

        /// <summary>
        /// Like the focused-children and focused-parent conditions, this one is given
        /// UiHelper.VisualTreeHelper along with the element name.
        /// </summary>
        private FocusOutsideElementCondition<TViewType, TViewModelType> CreateElementNotFocusedCondition(string ChildElementName, ILog Log)
        {
            var condName = "WhenNotFocused_" + ChildElementName;
            var log = Log.DuplicateAdd(condName);
            return new FocusOutsideElementCondition<TViewType, TViewModelType>(ChildElementName, UiHelper.VisualTreeHelper, condName, log);
        }

        private FocusedParentElementCondition<TViewType, TViewModelType> CreateFocusedParentElementCondition(string ChildElementName, ILog Log)
        {
            var condName = "WhenFocusWithout_" + ChildElementName;
            var log = Log.DuplicateAdd(condName);
            return new FocusedParentElementCondition<TViewType, TViewModelType>(ChildElementName, UiHelper.VisualTreeHelper, condName, log);
        }

        private IsTrueCondition<TViewType, TViewModelType> CreateIsTrueCondition(Func<TViewType, bool> Condition, string ConditionHint, ILog Log)
        {
            var condName = "When_" + ConditionHint;
            var log = Log.DuplicateAdd(condName);
            return new IsTrueCondition<TViewType, TViewModelType>(Condition, condName, log);
        }

        private IsTrueCondition<TViewType, TViewModelType> CreateIsTrueCondition(Func<TViewModelType, bool> Condition, string ConditionHint, ILog Log)
        {
            var condName = "When_" + ConditionHint;
            var log = Log.DuplicateAdd(condName);
            return new IsTrueCondition<TViewType, TViewModelType>(Condition, condName, log);
        }

        private IsTrueCondition<TViewType, TViewModelType> CreateIsTrueCondition(Func<TViewType, bool> ViewCondition, Func<TViewModelType, bool> ViewModelCondition, string ConditionHint, ILog Log)
        {
            var condName = "When_" + ConditionHint;
            var log = Log.DuplicateAdd(condName);
            return new IsTrueCondition<TViewType, TViewModelType>(ViewCondition, ViewModelCondition, condName, log);
        }
        #endregion Condition creation

		#region Action declaration methods
		/// <summary>
		/// Wraps a delegate that receives the view, the view model and the focused element; what
		/// its bool result means is handled by CustomNavigationAction.
		/// </summary>
		public void DoCustomAction(Func<TViewType, TViewModelType, FrameworkElement, bool> CustomAction)
		{
		    AddAction(new CustomNavigationAction<TViewType, TViewModelType>(CustomAction));
		}

		/// <summary>
		/// The element is named by a view property expression, turned into a string with
		/// NameHelper.GetName; the string overload below skips that step.
		/// </summary>
		public void DoFocus(Expression<Func<TViewType, object>> PropertyExpression)
		{
		    AddAction(new FocusElementAction<TViewType, TViewModelType>(NameHelper.GetName(PropertyExpression)));
		}

		public void DoFocus(string ElementName)
		{
		    AddAction(new FocusElementAction<TViewType, TViewModelType>(ElementName));
		}

		/// <summary>
		/// Like the expression overload of DoFocus, but creates a FocusMeasurableAction; there is
		/// no string overload.
		/// </summary>
		public void DoMeasurableFocus(Expression<Func<TViewType, object>> PropertyExpression)
		{
		    AddAction(new FocusMeasurableAction<TViewType, TViewModelType>(NameHelper.GetName(PropertyExpression)));
		}

		/// <summary>
		/// Catel's Argument.IsNotNull rejects a null expression with an exception before the
		/// command property name is taken from it; Params goes to the action as given, null by
		/// default.
		/// </summary>
		public void DoCommand(Expression<Func<TViewModelType, object>> PropertyExpression, object Params = null)
		{
            Argument.IsNotNull(nameof(PropertyExpression), PropertyExpression);
		    AddAction(new ExecuteCommandAction<TViewType, TViewModelType>(NameHelper.GetName(PropertyExpression), Params));
		}
        
		/// <summary>
		/// Same null check, then the method name from the expression and the optional argument
		/// array go to ExecuteMethodAction.
		/// </summary>
		public void DoMethod(Expression<Func<TViewModelType, object>> MethodExpression, object[] Params = null)
		{
            Argument.IsNotNull(nameof(MethodExpression), MethodExpression);
            AddAction(new ExecuteMethodAction<TViewType, TViewModelType>(NameHelper.GetName(MethodExpression), Params));
		}

		public void DoTextUpdateForFocusedTextBox()
		{
		    AddAction(new UpdateTextBindingForFocusedTextBoxAction<TViewType, TViewModelType>());
		}

		public void DoIgnore()
		{
		    AddAction(new IgnoreAction<TViewType, TViewModelType>());
		}

		public void DoNotHandle()
		{
		    AddAction(new DoNotHandleAction<TViewType, TViewModelType>());
		}
        #endregion Action declaration methods

        /// <summary>
        /// Every Do method goes through this virtual hook, every When method through AddCondition
        /// and every OrWhen method through AddOrCondition, so overriding them intercepts all
        /// additions; NullTriggerAdder overrides AddAction and AddCondition.
        /// </summary>
        protected virtual void AddAction(INavigationAction<TViewType, TViewModelType> Action)
	    {
	        m_TriggerActionStorage.AddAction(Action);
	    }

		/// <summary>
		/// Only adds to the group; nothing reaches the trigger until Dispose.
		/// </summary>
		protected virtual void AddOrCondition(INavigationCondition<TViewType, TViewModelType> Condition)
		{
            m_OrCondition.AddCondition(Condition);
		}

		/// <summary>
		/// Also reached from the constructor through InitKeyboardCondition, before any derived
		/// constructor body has run.
		/// </summary>
		protected virtual void AddCondition(INavigationCondition<TViewType, TViewModelType> Condition)
		{
		    m_TriggerConditionStorage.AddCondition(Condition);
		}
	}
}
