#if ___RIA_HINTERLAND || __WCF_RIA_SERVICES || SILVERLIGHT || __UMBRELLA_SDK__
#define USES_SYSTEM_COMPONENTMODEL
using System.Windows;
#else
using System.Windows;
#endif

using System;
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
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.TheChief;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    /// <summary>
    /// ObraLix.Screens.Pos.impl.ShiftScreen Screen class.
    /// </summary>
    [Serializable]
    public class ShiftScreen : GkScreenBase
        , IShiftScreen
    {
        public ShiftScreen
            (
                IUserPermission                ScreenAccessPermission
                , IShiftManager                ShiftManager
                , ILog                         Log
            ) : base (eUiScreens.screen_OPERATOR_SHIFT, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull(                 "ShiftManager",                ShiftManager                                                     );
            this.ShiftManager                  = ShiftManager                                                                                   ;
            SetCanOpen((CoreCli.Result)eResCode.FAILED_POS_MANAGER_ISNOT_READY);
        }

        public IShiftManager ShiftManager
        {
            get;
            private set;
        }
    }
}
