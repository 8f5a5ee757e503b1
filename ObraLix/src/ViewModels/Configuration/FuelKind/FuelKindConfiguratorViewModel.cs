/*
 * Configures fuel kind items through the shared items configurator base and adds a shift-based
 * check that decides which advice result is returned when an item is to be added.
 */
namespace ObraLix.ViewModels.Configuration.FuelKind
{
    using Catel;

    using CoreCli;
    using CoreCs.Collections;
    using CoreCli.Log;
    using CoreCs.Services;


    using ObraLix.Services.Message;
    using ObraLix.Models.Configuration.FuelKind;
    using ObraLix.Models.Pos.Shift;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.Screens.Configuration.FuelKind;
    using ObraLix.Screens.Navigation;

    using Selsavio.Cfg;

    public class FuelKindConfiguratorViewModel : ItemsConfiguratorViewModel<IFuelKind, CoreCs.BaseTypes.CFuelKind>
    {
        /// <summary>
        /// Held from construction and read only in the add check, where a null manager leads
        /// straight to the fallback result.
        /// </summary>
        private IShiftManager m_ShiftManager;

        public FuelKindConfiguratorViewModel(IFuelKindConfiguratorScreen Screen,
                                             IGasKitNavigation GasKitNavigation,
                                             IGkCommandFactory GkCommandFactory,
                                             IDispatcherService DispatcherService,
                                             IShiftManager ShiftManager)
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
            m_ShiftManager = ShiftManager;
        }

        /// <summary>
        /// The closed flag is tested before the opened flag, so if both are true the closed advice
        /// wins.
        /// </summary>
        protected override Result AdditionalOnAddItemCanExecute()
        {
            if (m_ShiftManager != null)
            {
                // The flags are nullable, so an unset value counts as false and moves on to the
                // next check.
                if (m_ShiftManager.IsShiftClosed != null
                    && m_ShiftManager.IsShiftClosed.Value)
                {
                    return Result.UserAdvice_ShiftWasClosed;
                }

                if (m_ShiftManager.IsShiftOpened != null
                    && m_ShiftManager.IsShiftOpened.Value)
                {
                    return Result.UserAdvice_ShiftWasOpened;
                }
            }

            // Reached when the manager is null or neither flag is true, and gives the same advice
            // as a closed shift.
            return Result.UserAdvice_ShiftWasClosed;
        }
    }
}
