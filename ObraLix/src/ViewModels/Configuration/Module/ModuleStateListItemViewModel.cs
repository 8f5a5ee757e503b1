/*
 * Wraps one IModuleStateData for display as a list item. The constructor rejects a null module and
 * stores it. Every property then reads the same-named member of that module on each access, so the
 * item holds no state of its own besides the module reference.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.ViewModels.Helpers;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.Authorization;
using Catel;

namespace ObraLix.ViewModels.Configuration.Module
{
    public class ModuleStateListItemViewModel : GkViewModelBase
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards. Every binding below reads through
        /// it.
        /// </summary>
        private readonly IModuleStateData m_Module;

        #region Constructor
        public ModuleStateListItemViewModel(IModuleStateData Module)
        {
            // Catel's Argument.IsNotNull throws when Module is null, so a missing module fails
            // here at construction rather than at the first binding read.
            Argument.IsNotNull("Module", Module);

            m_Module = Module;
        }
        #endregion

        #region Bindings

        #region state
        /// <summary>
        /// The module's Id is returned directly, not wrapped in IValue like the rest.
        /// </summary>
        public Id<CModule>    Id                       { get { return m_Module.Id;                   } }
        public IValue<TModuleTypes?>    ModuleType     { get { return m_Module.ModuleType;           } }

        /// <summary>
        /// Each status flag is an IValue of bool?, so a bound control can meet null as well as true
        /// or false.
        /// </summary>
        public IValue<bool?>   IsStatusConnected          { get { return m_Module.IsStatusConnected;          } }
        public IValue<bool?>   IsStatusActive             { get { return m_Module.IsStatusActive;             } }
        public IValue<bool?>   IsStatusConfigured         { get { return m_Module.IsStatusConfigured;         } }
        public IValue<bool?>   IsStatusPaused             { get { return m_Module.IsStatusPaused;             } }
        public IValue<bool?>   IsStatusDeviceChecking     { get { return m_Module.IsStatusDeviceChecking;     } }
        public IValue<bool?>   IsStatusArchiving          { get { return m_Module.IsStatusArchiving;          } }
        public IValue<bool?>   IsStatusArchRestoring      { get { return m_Module.IsStatusArchRestoring;      } }
        public IValue<bool?>   IsStatusStopped            { get { return m_Module.IsStatusStopped;            } }
        public IValue<bool?>   IsStatusAppVerIncorrect    { get { return m_Module.IsStatusAppVerIncorrect;    } }

        /// <summary>
        /// The string values and IsSettingsReady come straight from the module.
        /// </summary>
        public IValue<string> NetAddress                    { get { return m_Module.NetAddress;                   } }
        public IValue<string> ComputerNetInfo               { get { return m_Module.ComputerNetInfo;              } }
        public IValue<string> ModuleAppFileVersion          { get { return m_Module.ModuleAppFileVersion;         } }
        public IValue<string> ModuleAppProductVersion       { get { return m_Module.ModuleAppProductVersion;      } }
        public IValue<string> ModuleComment                 { get { return m_Module.ModuleComment;                } }
        public IValue<bool?>  IsSettingsReady               { get { return m_Module.IsSettingsReady;              } }

        public IValue<bool?> IsUiScreenStateValid    { get { return m_Module.IsUiScreenStateValid;      } }
        /// <summary>
        /// UiScreenState is nullable inside its IValue, like the status flags.
        /// </summary>
        public IValue<UiScreens?> UiScreenState                 { get { return m_Module.UiScreenState;      } }

        public IValue<bool?>  IsDBaseParamsValid                          { get { return m_Module.IsDBaseParamsValid;      } }
        /// <summary>
        /// These two counters are uint? values, so they may be null as well as zero or a count.
        /// </summary>
        public IValue<uint?>  DBaseTotalDbFileCorrupt       { get { return m_Module.DBaseTotalDbFileCorrupt;      } }
        public IValue<uint?>  DBaseShiftDbFileCorrupt      { get { return m_Module.DBaseShiftDbFileCorrupt;      } }
        #endregion

        #endregion

    }
}
