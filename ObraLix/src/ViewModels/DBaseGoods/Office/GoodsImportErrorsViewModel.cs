/*
 * View model for the import error screen. It exposes the screen's per-worksheet error list, taken
 * once at construction, and a CloseScreen command that navigates back.
 */
using System.Collections.Generic;
using ObraLix.Screens.DBaseGoods.Office;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GoodsExcelService.GoodsComon.impl;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.DBaseGoods.Office
{
    public class GoodsImportErrorsViewModel : GkViewModelBase
    {
        public GoodsImportErrorsViewModel(IGoodsImportErrorsScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory CommandFactory)
        {
            Errors = Screen.ImportErrors.Errors;
            RegisterCommand(CloseScreen = CommandFactory.CreateCommand(GasKitNavigation.Back, "CloseScreen").Build());
        }

        public IEnumerable<WorkSheetErrors> Errors { get; private set; }

        public ICommand CloseScreen { get; private set; }
    }
}
