using ObraLix.Helpers;
using LibCommonCs.Observable;
using CoreCli.Log;
using System;
using Catel.Data;
using LibCsServices.ScreenNavigation.Focus;
using LibCsServices.ScreenNavigation.impl;
using CoreCli;
using LibCsServices.ScreenNavigation;

namespace LibCsServices.ScreenNavigation.impl
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Reflection;
    using Catel;

    /// <summary>
    /// Base for implementing screens
    /// </summary>
    public abstract class ScreenBase : ModelBase, IScreen
    {
        private readonly ILog m_Log;

        /// <summary>
        /// Log to use for logging
        /// </summary>
        protected ILog Log
        {
            get
            {
                return m_Log;
            }
        }

        /// <summary>
        /// Notifies then screen shown firstly
        /// </summary>
        public event EventHandler<EventArgs> Shown = delegate { };

        /// <summary>
        /// Notifies when screen opened
        /// </summary>
        public event EventHandler<EventArgs> ScreenOpened;

        /// <summary>
        /// Notifies when screen closed
        /// </summary>
        public event EventHandler<EventArgs> ScreenClosed;

        /// <summary>
        /// Object encapsulated screen title - title bar, title button etc.
        /// </summary>
        protected IScreenTitleController m_Title;
        /// <summary>
        /// Object encapsulated screen title - title bar, title button etc.
        /// </summary>
        public IScreenTitle Title
        {
            get
            {
                return m_Title;
            }
        }

        #region Screen properties

        /// <summary>
        /// Gets or sets the CanOpen property. This observable property indicates screen can be opened
        /// </summary>
        public static readonly PropertyData CanOpenProperty = RegisterProperty<ScreenBase, Result>(model => model.CanOpen);

        /// <summary>
        /// Gets or sets the CanClose property. This observable property indicates screen can be closed. This property can be used by screen controller class to do snthing before screen closing such as warning user about unsaved settings.
        /// </summary>
        public static readonly PropertyData CanCloseProperty = RegisterProperty<ScreenBase, Result>(model => model.CanClose);
        #endregion

        /// <summary>
        /// Screen's type - value in fact
        /// </summary>
        public int ScreenType { get; private set; }

        /// <summary>
        /// Represents current screen state
        /// </summary>
        public ScreenStates State { get; private set; }

        /// <summary>
        /// Previous screen position
        /// </summary>
        public ScreenPositions Position { get; private set; }

        /// <summary>
        /// Optional cache-flag. Used by ScreenManager to hold screen in cache.
        /// </summary>
        public virtual bool CanCache { get { return false; } }

        /// <summary>
        /// Constructor. Dont create screens manually!
        /// </summary>
        /// <param name="Log">Log to use</param>
        /// <param name="ScreenType">Screen type value. Can be anything and from any enumerations. But supposed to be value of something like "EScreens.MyScreen"</param>
        protected ScreenBase(int ScreenType, ILog Log)
            : base()
        {
            AutomaticallyValidateOnPropertyChanged = false;

            m_Log = Log;
            this.ScreenType = ScreenType;
            CanOpen = ResCode.Success;
            CanClose = ResCode.Success;

            m_Title = CreateTitle();

            CacheAttributes();
        }

        /// <summary>
        /// Checks screen can be opened
        /// </summary>
        public Result CheckCanOpen(IDictionary<string, object> Params, ScreenPositions Position)
        {
            Result ActionResult;

            ActionResult = CheckAllRequiredParamsPresent(Params);
            if (!ActionResult) return ActionResult;

            ActionResult = DoSpecificCanOpenChecks(ActionResult, Params);
            if (!ActionResult) return ActionResult;

            ResetParams();

            ActionResult = SetRequiredParams(Params);
            if (!ActionResult) return ActionResult;

            ActionResult = SetNonRequiredParams(Params);
            if (!ActionResult) return ActionResult;

            return ResCode.Success;
        }

        /// <summary>
        /// Check for screen closing is possible
        /// </summary>
        public Result CheckCanClose()
        {
            Result ActionResult = DoSpecificCanCloseChecks();
            if(!ActionResult) return ActionResult;

            return ResCode.Success;
        }

        /// <summary>
        /// Screen can be closed or not.
        /// </summary>
        public Result CanClose
        {
            get
            {
                var Result = GetValue<Result>(ScreenBase.CanCloseProperty);
                return Result;
            }
            protected set
            {
                SetValue(ScreenBase.CanCloseProperty, value);
            }
        }

        /// <summary>
        /// Screen can be opened or not.
        /// </summary>
        public Result CanOpen
        {
            get
            {
                var Result = GetValue<Result>(ScreenBase.CanOpenProperty);
               return Result;
            }
            private set
            {
                SetValue(ScreenBase.CanOpenProperty, value);
            }
        }

        /// <summary>
        /// Opens screen
        /// </summary>
        public Result Open(IDictionary<string, object> Params, ScreenPositions Position)
        {
            ResetParams();

            Result ActionResult = SetRequiredParams(Params);
            if (!ActionResult) 
            {
                Logs.Error(m_Log, "Open() - SetRequiredParams failed: {0}", ActionResult);
                return ActionResult;
            }

            ActionResult = SetNonRequiredParams(Params);
            if (!ActionResult)
            {
                Logs.Error(m_Log, "Open() - SetNonRequiredParams failed: {0}", ActionResult);
                return ActionResult;
            }

            this.Position = Position;
            State = ScreenStates.Open;
            
            OnOpen();
            RaiseScreenOpened();
            m_Title.RaiseScreenOpen();

            return ActionResult;
        }

        /// <summary>
        /// Shows screen
        /// </summary>
        public void Show()
        {
            OnShow();
            RaiseShown();
        }

        /// <summary>
        /// Closes screen
        /// </summary>
        public void Close()
        {
            Position = ScreenPositions.NotSet;
            State = ScreenStates.Closed;

            OnClose();
            RaiseScreenClosed();
            m_Title.RaiseScreenClose();
        }

        #region IScreenAccessability
        /// <summary>
        /// Screen accessability - manages input and visibility
        /// </summary>
        public abstract IFocusState FocusState { get; protected set; }

        /// <summary>
        /// Updates accessability
        /// </summary>
        public void UpdateFocusState(IFocusState State)
        {
            if (FocusState != null)
            {
                FocusState.Update(State);
            }
        }
        #endregion
        
        #region Protected methods
        /// <summary>
        /// Sets "CanOpen" property
        /// </summary>
        /// <param name="NewValue">New Ok-to-open value</param>
        protected virtual void SetCanOpen(Result NewValue)
        {
            CanOpen = NewValue;
        }

        /// <summary>
        /// D-TOR
        /// </summary>
        public void Dispose()
        {
            Destroyed();
        }

        /// <summary>
        /// Each derived to create own title component
        /// </summary>
        protected abstract IScreenTitleController CreateTitle();

        /// <summary>
        /// For sunclasses - put here any specific checks
        /// </summary>
        /// <param name="BaseResult">Result of generic checking of params</param>
        /// <param name="Params">Params being passed</param>
        /// <returns>Result code</returns>
        protected virtual Result DoSpecificCanOpenChecks(Result BaseResult, IDictionary<string, object> Params)
        {
            return BaseResult;
        }

        /// <summary>
        /// For sunclasses - put here any specific checks
        /// </summary>
        /// <returns>Result code</returns>
        protected virtual Result DoSpecificCanCloseChecks()
        {
            return ResCode.Success;
        }

        /// <summary>
        /// Screen was opened. Any derived screen should override this method to do any job it needs
        /// </summary>
        protected virtual void OnOpen()
        {
            //do nothing, derived classes should override
        }

        /// <summary>
        /// Screen was shown firstly. Any derived screen should override this method to do any job it needs
        /// </summary>
        protected virtual void OnShow()
        {
            //do nothing, derived classes should override
        }

        /// <summary>
        /// Notifies derived classes that screen was closed
        /// Any derived screen should override this method to do any job it needs
        /// </summary>
        protected virtual void OnClose()
        {
            //do nothing, derived classes should override
        }

        /// <summary>
        /// Notifies derived classes that screen is terminating its life
        /// Any derived screen should override this method to do any job it needs
        /// </summary>
        protected virtual void Destroyed()
        {
            //do nothing, derived classes should override
        }
        #endregion

        #region Private methods

        private void RaiseScreenOpened()
        {
            EventHandler<EventArgs> Handler = this.ScreenOpened;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }

        private void RaiseScreenClosed()
        {
            EventHandler<EventArgs> Handler = this.ScreenClosed;
            if (Handler != null)
            {
                Handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises event when screen shown firstly
        /// </summary>
        private void RaiseShown()
        {
            this.Shown(this, EventArgs.Empty);
        }

        private void ResetParams()
        {
            foreach (var Pair in m_ParamToPropretyBinding)
            {
                Pair.Value.SetValue(this, null, null);
            }
        }

        /// <summary>
        /// Caches custom attributes for params
        /// </summary>
        private void CacheAttributes()
        {
            var Properties = ReflectionHelper.GetAllPropertiesWithBaseClassPrivateSetters(GetType());

            foreach (var Property in Properties)
            {
                var Attrib = ReflectionHelper.GetAttributeForMember<ScreenParamAttribute>(Property);

                if(Attrib != null)
                {
                    m_ParamToPropretyBinding.Add(Attrib, Property);
                }
            }
        }

        /// <summary>
        /// Checks thar params list has everything required
        /// </summary>
        private Result CheckAllRequiredParamsPresent(IDictionary<string, object> Params)
        {
            if (!ExpectParams())
            {
                return ResCode.Success;
            }

            var RequiredParams = GetRequiredParamBindings();

            if (Params == null && RequiredParams.Count > 0)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, "Parameters list is empty, but screen require parameters");
                }
                return ResCode.ArgumentIsNull;
            }

            foreach (var binding in RequiredParams)
            {
                var param = Params.FirstOrDefault(Pair => Pair.Key == binding.Key.ParamName).Value;
                if (param == null)
                {
                    if (Logs.IsWarning(m_Log))
                    {
                        Logs.Warning(m_Log, "Parameter \"{0}\" not found", binding.Key.ParamName);
                    }
                    return ResCode.ArgumentIsNull;
                }
            }

            return ResCode.Success;
        }

        /// <summary>
        /// Sets all non-required params
        /// </summary>
        private Result SetNonRequiredParams(IDictionary<string, object> Params)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "SetNonRequiredParams()");
            }

            var NonRequiredParams = GetNonRequiredParamBindings();

            if (NonRequiredParams == null || NonRequiredParams.Count == 0)
            {
                return ResCode.Success;
            }

            if (Params == null)
            {
                return ResCode.Success;
            }

            foreach (var binding in NonRequiredParams)
            {
                var ActionResult = SetParamValue(Params, binding);
                if (!ActionResult && ActionResult.Value != ResCode.ParamNotFound) 
                {
                    return ActionResult;
                }
            }

            return ResCode.Success;
        }

        /// <summary>
        /// Sets all required params
        /// </summary>
        private Result SetRequiredParams(IDictionary<string, object> Params)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "SetRequiredParams()");
            }

            var RequiredParams = GetRequiredParamBindings();

            if (RequiredParams == null || RequiredParams.Count == 0)
            {
                return ResCode.Success;
            }

            if (Params == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, "Params is null. Expected: {0}", string.Join(", ", RequiredParams.Select(Source => Source.Key.ParamName).ToList()));
                }
                return ResCode.ArgumentIsNull;
            }

            foreach (var binding in RequiredParams)
            {
                Result ActionResult = SetParamValue(Params, binding);

                if (ActionResult.Value == ResCode.ParamNotFound)
                {
                    return ResCode.ArgumentIsNull;
                }

                if(!ActionResult)
                {
                    return ActionResult;
                }
            }

            return ResCode.Success;
        }

        private Result SetParamValue(IDictionary<string, object> Params, KeyValuePair<ScreenParamAttribute, PropertyInfo> binding)
        {
            var param = Params.FirstOrDefault(Pair => Pair.Key == binding.Key.ParamName).Value;

            if(param == null)
            {
                return ResCode.ParamNotFound;
            }

            try
            {
                binding.Value.SetValue(this, param, null);
                return ResCode.Success;
            }
            catch(Exception)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, "Exception while setting parameter \"{0}\"", binding.Key.ParamName);
                }
                return ResCode.InvalidArgument;
            }
        }

        private List<KeyValuePair<ScreenParamAttribute, PropertyInfo>> GetRequiredParamBindings()
        {
            return m_ParamToPropretyBinding.Where(Pair => Pair.Key.Required).ToList();
        }

        private List<KeyValuePair<ScreenParamAttribute, PropertyInfo>> GetNonRequiredParamBindings()
        {
            return m_ParamToPropretyBinding.Where(Pair => !Pair.Key.Required).ToList();
        }

        private bool ExpectParams()
        {
            return m_ParamToPropretyBinding.Count > 0;
        }
        #endregion

        #region PRIVATES

        protected readonly Dictionary<ScreenParamAttribute, PropertyInfo> m_ParamToPropretyBinding = new Dictionary<ScreenParamAttribute, PropertyInfo>();

        #endregion
    }
}
