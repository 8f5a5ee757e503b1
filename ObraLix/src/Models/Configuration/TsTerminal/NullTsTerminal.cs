using System;
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using ObraLix.Models.Common;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.TsTerminal.Params;

namespace ObraLix.Models.Configuration.TsTerminal
{
    /// <summary>
    /// Реализация-заглушка для формы "Объект ТРК/ТРТ".
    /// </summary>
    public class NullTsTerminal : NullConfiguratorModelBase<CTsTerminal>, ITsTerminal
    {
        /// <summary>
        /// Runs once before the first static access, and it is the only place the private
        /// constructor is called.
        /// </summary>
        static NullTsTerminal()
        {
            Instance = new NullTsTerminal();
        }

        #region ' C h a n n e l s '

        /// <summary>
        /// Статический экземпляр данного объекта.
        /// </summary>
        public static ITsTerminal Instance
        { 
            // Typed as ITsTerminal, so callers reach the object only through the interface and not
            // through the concrete class.
            get;
            private set;
        }        

        #endregion

        #region ' C o n s t r u c t s    &    d e s t r u c t s '

        /// <summary>
        /// Конструктор.
        /// </summary>
        private NullTsTerminal()
        {
        }

        #endregion

        #region ' N u l l    c l a s s e s '

        /// <summary>
        /// Null-Параметры драйвера объекта.
        /// </summary>
        public class NullParams : Catel.Data.ModelBase,
                                  IParams
        {
            #region ' R e a d    a c c e s s    t o    p u b l i c   m e m b e r s '

            /// <summary>
            /// Both Update overloads do nothing, whatever data is passed, so refreshing the
            /// parameters never changes them.
            /// </summary>
            public void Update() 
            {
            }
            public void Update(ItemsListChangedData UpdateData) 
            {
            }

            #endregion

            #region ' R e a d    a c c e s s    t o    p r o p e r t i e s '

            /// <summary>
            /// Always returns Id&lt;CTsTerminal&gt;.Invalid, because m_Id is readonly and set only
            /// in its initializer.
            /// </summary>
            public Id<CTsTerminal> Id
            {
                get
                {
                    return m_Id;
                }
            }

            #endregion 

            #region ' E v e n t s '

            public event EventHandler<EventArgs> Updated;

            #endregion

            #region ' M e t h o d s '

            /// <summary>
            /// Вызвать событие Updated.
            /// </summary>
            private void OnUpdated()
            {
                EventHandler<EventArgs> copyUpdated = Updated;
                if (copyUpdated != null)
                {
                    copyUpdated.Invoke(this, EventArgs.Empty);
                }
            }

            #endregion

            #region ' F i e l d s '

            private readonly Id<CTsTerminal> m_Id = Id<CTsTerminal>.Invalid;

            #endregion
        }

        #endregion

        #region ' R e a d    a c c e s s    t o    p r o p e r t i e s '

        /// <summary>
        /// The module id list and the current module id come from m_ListModuleId and
        /// m_ValueModuleId, which are only read here.
        /// </summary>
        public ObservableCollection<Id<CModule>>            AppropriateModuleIds
        {
            get
            {
                return m_ListModuleId;            
            }
        }
        /// <summary>
        /// Reads m_ValueTsTerminalNum; SetNum cannot change it.
        /// </summary>
        public IValidatableValue<Num<CTsTerminal>>           Num
        {
            get
            {
                return m_ValueTsTerminalNum;
            }
        }
        public ObservableCollection<TTsTerminalProtocols?>   AppropriateProtocols
        {
            get
            {
                return m_AppropriateProtocols;
            }
        }
        public IValidatableValue<TTsTerminalProtocols?>      DriverProtocol
        {
            get
            {
                return m_DriverProtocol;
            }
        }
        public IValidatableValue<Id<CModule>>                ModuleId
        {
            get
            {
                return m_ValueModuleId;
            }
        }
        /// <summary>
        /// Returns the one NullParams made when the instance was created, so every read yields the
        /// same object.
        /// </summary>
        public IParams                                       Params
        {
            get
            {
                return m_Params;
            }
        }
        /// <summary>
        /// Reads m_ValueStringEmpty; SetUserComment cannot change it.
        /// </summary>
        public IValidatableValue<string>                     UserComment
        {
            get
            {
                return m_ValueStringEmpty;
            }
        }

        #endregion

        #region ' W r i t e    a c c e s s    t o    p u b l i c   m e m b e r s '

        /// <summary>
        /// These setters return Result.GENERIC_FAILURE, not the GENERIC_INVOCATION_FAILURE that
        /// NullTrade returns, so code that compares result codes has to allow for both.
        /// </summary>
        public Result SetNum(Num<CTsTerminal> Num)
        {
            return Result.GENERIC_FAILURE;
        }

        public Result SetDriverProtocol(TTsTerminalProtocols? DriverProtocol)
        {
            return Result.GENERIC_FAILURE;
        }

        public Result SetModuleId(Id<CModule> ModuleId)
        {
            return Result.GENERIC_FAILURE;
        }
        public Result SetUserComment(string UserComment)
        {
            return Result.GENERIC_FAILURE;
        }        
        #endregion

        #region ' F i e l d s '

		/// <summary>
		/// Instance fields that are set before the private constructor runs; the protocol list
		/// starts empty and no member of this class adds to it.
		/// </summary>
		private readonly ObservableCollection<TTsTerminalProtocols?>    m_AppropriateProtocols    = new ObservableCollection<TTsTerminalProtocols?>();
		private readonly IValidatableValue<TTsTerminalProtocols?>       m_DriverProtocol          = new ValidatableValue<TTsTerminalProtocols?>();
		private readonly IParams                                        m_Params                  = new NullParams();

        #endregion
    }
}
