#if ___RIA_HINTERLAND || __WCF_RIA_SERVICES || SILVERLIGHT || __UMBRELLA_SDK__
#define USES_SYSTEM_COMPONENTMODEL
using System.Windows;
#else
using System.Windows;
#endif

using Catel;
using Catel.Data;
using Catel.MVVM;
#if ___RIA_HINTERLAND || __WCF_RIA_SERVICES
#elif USES_SYSTEM_COMPONENTMODEL
using System.ComponentModel.DataAnnotations;
#else
using Catel.Data.DataAnnotations;
using DataAnnotations = Catel.Data.DataAnnotations;
using DataAnnotationsValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;
#endif
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.TheChief;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
    /// <summary>
    /// ObraLix.Screens.Sys.impl.SystemInitScreen Screen class.
    /// </summary>
    public class SystemInitScreen : GkScreenBase
        , ISystemInitScreen
    {
        public SystemInitScreen
            (
                IPosManager                    PosManager
                , IUserPermission                ScreenAccessPermission
                , ILog                         Log
            ) : base (eUiScreens.screen_COMMON_SYSTEMINIT, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull(                 "PosManager",                PosManager                                                       );
            this.PosManager                    = PosManager                                                                                     ;
            SetCanOpen((CoreCli.Result)eResCode.FAILED_POS_MANAGER_ISNOT_READY);
        }

        /// <summary>
        /// Gets or sets the CloseOnManagersReady property value.
        /// </summary>
        [ScreenParam(        "CloseOnManagersReady"         , false)]
        public bool CloseOnManagersReady
        {
            get;
            private set;
        }

        public IPosManager PosManager
        {
            get;
            private set;
        }
    }
}
