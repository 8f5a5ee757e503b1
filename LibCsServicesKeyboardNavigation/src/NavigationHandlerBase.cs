/*
 * Defines the result of keyboard handling, the base class of per-view navigation handlers, two
 * rules for matching a handler to a host, and small key and hint value types. A handler keeps an
 * ordered list of triggers and the hints they carry. Update clears both and calls DoUpdate, where
 * subclasses register triggers through AddTrigger, and NewTriggerAdder starts a builder bound to
 * the handler and its hot-key manager. HandleKeyboardEvent casts the host and its view model to
 * the handler's type parameters, runs the first trigger whose Check passes, and maps the action
 * result onto a HandleResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCs.Helpers;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.impl;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace LibCsServices.KeyboardNavigation
{
    /// <summary>
    /// Pairs a result code with the trigger that produced it. Equality and hashing use only Res, so
    /// two results from different triggers compare equal when their codes match.
    /// </summary>
    public struct HandleResult
    {
        public HandleResult(HandleResults Res, ITriggerInfo ProcessedTrigger) : this()
        {
            this.Res = Res;
            this.ProcessedTrigger = ProcessedTrigger;
        }

        public HandleResults Res { get; private set; }
        public ITriggerInfo ProcessedTrigger { get; private set; }
        /// <summary>
        /// PassToWpf and ModalReached also count as handled, which is what makes search loops stop
        /// on them.
        /// </summary>
        public bool IsHandled { get { return Res != HandleResults.Ignored && Res != HandleResults.NotHandled; } }

        /// <summary>
        /// Builds a fresh value on each access, always with a null trigger.
        /// </summary>
        public static HandleResult NotHandled { get { return new HandleResult(HandleResults.NotHandled, null); } }

        public bool Equals(HandleResult other)
        {
            return Res == other.Res;
        }
        public override bool Equals(object obj)
        {
            // A null object is never equal. Any other object must be a boxed HandleResult whose
            // code matches.
            if (ReferenceEquals(null, obj)) return false;
            return obj is HandleResult && Equals((HandleResult)obj);
        }
        public override int GetHashCode()
        {
            return (int)Res;
        }
        public override string ToString()
        {
            return Res.ToString();
        }
        /// <summary>
        /// Compares the code against a bare HandleResults value, so res == HandleResults.Handled
        /// reads res.Res. Only the form with HandleResult on the left is defined here.
        /// </summary>
        public static bool operator ==(HandleResult Res, HandleResults HandleRes)
        {
            return Res.Res == HandleRes;
        }
        public static bool operator !=(HandleResult Res, HandleResults HandleRes)
        {
            return !(Res == HandleRes);
        }
    }

    public abstract class NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind> : 
        IControlNavigationHandler
        where TViewType : class,  IGkUiNavigationHostElement
        where TViewModelType : class, IViewModel
        where TUserActionsKind : IComparable
    {
        #region Fields

        /// <summary>
        /// Passed to DoUpdate on each Update and to every builder made by NewTriggerAdder.
        /// </summary>
        private readonly IHotKeysManager<TUserActionsKind> m_HotKeysManager;

        /// <summary>
        /// Order matters: FindCheckedTrigger takes the first trigger whose Check passes, so
        /// triggers added earlier win over later ones.
        /// </summary>
        private readonly IList<ITrigger<TViewType, TViewModelType>> m_Triggers = new List<ITrigger<TViewType, TViewModelType>>();
        /// <summary>
        /// Holds only non-null hints, in trigger order. The Hints property exposes this same list.
        /// </summary>
        private readonly IList<HintsManager.IHint> m_Hints = new List<HintsManager.IHint>();
        /// <summary>
        /// Matched against a host's NavigationTag by the DoAppropriateCheck overrides. The
        /// two-argument constructors leave it null.
        /// </summary>
        private readonly object m_ControlTag;
        protected readonly CoreCli.Log.ILog m_Log;

        #endregion

        #region Public proprties

        /// <summary>
        /// Uses the runtime type, so it reports the concrete subclass name.
        /// </summary>
        public string Name
        {
            get { return GetType().Name; }
        }

        #endregion

        #region Ctors

        public NavigationHandlerBase(IHotKeysManager<TUserActionsKind> HotKeysManager, object ControlTag, CoreCli.Log.ILog Log)
        {
            m_HotKeysManager = HotKeysManager;
            m_Log = Log;
            m_ControlTag = ControlTag;
        }
        public NavigationHandlerBase(IHotKeysManager<TUserActionsKind> HotKeysManager, CoreCli.Log.ILog Log) : this(HotKeysManager, null, Log)
        {
        }

        #endregion

        #region IKeyboardNavigationHandler

        /// <summary>
        /// Clearing first lets Update be called repeatedly without stacking copies of the triggers
        /// DoUpdate adds. Without a DoUpdate override the handler ends up with no triggers.
        /// </summary>
        public void Update() 
        {
            m_Triggers.Clear();
            m_Hints.Clear();
            DoUpdate(m_HotKeysManager);
        }
        public bool IsAppropriateHandler(IGkUiNavigationHostElement NavigationHostElement)
        {
            return DoAppropriateCheck(NavigationHostElement);
        }
        #endregion

        protected abstract bool DoAppropriateCheck(IGkUiNavigationHostElement NavigationHostElement);
        protected virtual void DoUpdate(IHotKeysManager<TUserActionsKind> HotKeysManager)
        {
        }

        protected ITriggerAdderBuilderHotKeySpecification<TViewType, TViewModelType, TUserActionsKind> NewTriggerAdder(string TriggerName)
        {
            return new TriggerAdderBuilder<TViewType, TViewModelType, TUserActionsKind>(this, m_HotKeysManager, TriggerName, m_Log);
        }
        /// <summary>
        /// A null trigger throws. A trigger without a hint is still kept, it just adds nothing to
        /// Hints.
        /// </summary>
        public void AddTrigger(ITrigger<TViewType, TViewModelType> Trigger)
        {
            Catel.Argument.IsNotNull("Trigger", Trigger);

            m_Triggers.Add(Trigger);

            if (Trigger.Hint == null)
                return;
            m_Hints.Add(Trigger.Hint);
        }
        /// <summary>
        /// Check is called on triggers in list order and stops at the first true, so later triggers
        /// are not evaluated. Returns null when none matches.
        /// </summary>
        private ITrigger<TViewType, TViewModelType> FindCheckedTrigger(TViewType View, TViewModelType ViewModel,
          FrameworkElement FocusedElement, KeyboardEventArgs EventArgs)
        {
            return m_Triggers.FirstOrDefault(
                (Trigger) => Trigger.Check(View, ViewModel, FocusedElement, EventArgs));
        }

        #region IControlNavigationHandler
        /// <summary>
        /// Always the declared view type, even for handlers that accept subclasses of it.
        /// </summary>
        public Type ControlToHandle { get { return typeof(TViewType); } }
        public IList<HintsManager.IHint> Hints { get { return m_Hints; } }
        public object ControlTag { get { return m_ControlTag; } }

        /// <summary>
        /// Runs the actions of the first trigger whose conditions match the event: Handled or Ignored
        /// with that trigger, NotHandled when no trigger matches or its actions leave the event.
        /// </summary>
        public HandleResult HandleKeyboardEvent(IUserControl ParentControl, FrameworkElement FocusedElement, KeyboardEventArgs e)
        {
            // Both the view and its view model must be of this handler's types. Otherwise no
            // trigger is even checked.
            var view = ParentControl as TViewType;
            var viewModel = ParentControl == null ? null : ParentControl.ViewModel as TViewModelType;
            if (view == null || viewModel == null)
                return HandleResult.NotHandled;

            var trigger = FindCheckedTrigger(view, viewModel, FocusedElement, e);
            if (trigger == null)
                return HandleResult.NotHandled;

            // Only Handled and Ignored keep the trigger in the result. Any other action code falls
            // to NotHandled with no trigger.
            switch (trigger.Do(view, viewModel, FocusedElement))
            {
                case ActionResults.Handled:
                    return new HandleResult(HandleResults.Handled, trigger);
                case ActionResults.Ignored:
                    return new HandleResult(HandleResults.Ignored, trigger);
                default:
                    return HandleResult.NotHandled;
            }
        }
        #endregion
    }

    #region Handler
    public abstract class InheritableNavigationHandler<TViewType, TViewModelType, TUserActionsKind> : 
        NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind>
        where TViewType : class,  IGkUiNavigationHostElement
        where TViewModelType : class,  IViewModel
        where TUserActionsKind : IComparable
    {
        #region Ctors

        protected InheritableNavigationHandler(IHotKeysManager<TUserActionsKind> HotKeysManager, object ControlTag, CoreCli.Log.ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
        }
        protected InheritableNavigationHandler(IHotKeysManager<TUserActionsKind> HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log)
        {
        }

        #endregion

        #region Abstract class implementation

        /// <summary>
        /// The is-test accepts TViewType and any subclass. object.Equals treats two null tags as a
        /// match and a null against a non-null tag as a mismatch. Example: a handler for a base
        /// view with no tag matches a derived view with no tag, but not one with a tag.
        /// </summary>
        protected sealed override bool DoAppropriateCheck(IGkUiNavigationHostElement NavigationHostElement)
        {
            if (NavigationHostElement == null)
                return false;

            if (!(NavigationHostElement is TViewType))
                return false;

            if (!object.Equals(ControlTag, NavigationHostElement.NavigationTag))
                return false;

            return true;
        }

        #endregion
    }
    #endregion

    #region Handler (точное совпадение)

    public class NavigationHandler<TViewType, TViewModelType, TUserActionsKind> :
        NavigationHandlerBase<TViewType, TViewModelType, TUserActionsKind>
        where TViewType : class, IGkUiNavigationHostElement
        where TViewModelType : class,  IViewModel
        where TUserActionsKind : IComparable
    {
        #region Ctors

        public NavigationHandler(IHotKeysManager<TUserActionsKind> HotKeysManager, object ControlTag, CoreCli.Log.ILog Log)
            : base(HotKeysManager, ControlTag, Log)
        {
        }
        public NavigationHandler(IHotKeysManager<TUserActionsKind> HotKeysManager, CoreCli.Log.ILog Log)
            : this(HotKeysManager, null, Log)
        {
        }

        #endregion

        #region base (protected) overrides

        /// <summary>
        /// Requires the host's runtime type to be exactly TViewType, so subclasses are rejected.
        /// Tags match when both are null or both are set and ControlTag.Equals the host's tag.
        /// Every other case returns false.
        /// </summary>
        protected sealed override bool DoAppropriateCheck(IGkUiNavigationHostElement NavigationHostElement)
        {
            if (NavigationHostElement == null)
                return false;
            if (NavigationHostElement.GetType() != typeof(TViewType))
                return false;

            if (ControlTag == null && NavigationHostElement.NavigationTag == null)
                return true;
            // ReSharper disable once PossibleNullReferenceException
            if (ControlTag != null && NavigationHostElement.NavigationTag != null && ControlTag.Equals(NavigationHostElement.NavigationTag))
                return true;

            // This is an object reference comparison, used only to log a warning when the handler
            // has no tag but the host has one.
            if (ControlTag != NavigationHostElement.NavigationTag)
            {
                if (ControlTag == null) 
                    CoreCli.Log.Logs.Warning(m_Log, "Handler's ControlTag is not set, control navigation tag is '{0}'", NavigationHostElement.NavigationTag);
                return false;
            }
            return false;
        }

        #endregion
    }
    #endregion

    #region KeyInfo && Hint stuff
    public struct KeysInfo
    {
        public KeysInfo(System.Windows.Input.ModifierKeys Modifiers, System.Windows.Input.Key Key)
            : this()
        {
            this.Modifiers = Modifiers;
            this.Key = Key;
        }
        /// <summary>
        /// A bare key means no modifiers are required.
        /// </summary>
        public KeysInfo(System.Windows.Input.Key Key) : this()
        {
            this.Key = Key;
            this.Modifiers = System.Windows.Input.ModifierKeys.None;
        }

        public System.Windows.Input.ModifierKeys Modifiers { get; private set; }
        public System.Windows.Input.Key Key { get; private set; }
    }
    public struct HintInfo<TViewType>
    {
        public HintInfo(String HintText, string ControlName, bool IsDynamicControl)
            : this()
        {
            this.HintText = HintText;
            this.ControlName = ControlName;
            this.IsDynamicControl = IsDynamicControl;
        }
        /// <summary>
        /// The control name is taken from the member expression through NameHelper.GetName. A null
        /// expression leaves ControlName null.
        /// </summary>
        public HintInfo(String HintText, System.Linq.Expressions.Expression<Func<TViewType, object>> UserControlName, 
            bool IsDynamicControl) : this()
        {
            this.HintText = HintText;
            this.IsDynamicControl = IsDynamicControl;
            if (UserControlName != null)
                this.ControlName = NameHelper.GetName(UserControlName);
        }

        public string HintText { get; private set; }
        public string ControlName { get; private set; }
        /// <summary>
        /// Unlike the other two properties, this one can be set after construction.
        /// </summary>
        public bool IsDynamicControl { get; set; }
    }
    #endregion
}
