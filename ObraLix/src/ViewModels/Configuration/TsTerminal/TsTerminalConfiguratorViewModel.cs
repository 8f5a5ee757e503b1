using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using VelveTo.Configurator;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.TsTerminal;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.Configuration.TsTerminal
{
    /// <summary>
    /// Вьюмодель конфигуратора терминалов
    /// </summary>
    public class TsTerminalConfiguratorViewModel : ItemsConfiguratorViewModel<ITsTerminal, CTsTerminal>
    {
        /// <summary>
        /// Конструктор вьюмодели
        /// </summary>
        /// <param name="Screen">Экран, который создал вьюмодель</param>
        /// <param name="GasKitNavigation">Инструмент навигации по экранам прибора</param>
        /// <param name="GkCommandFactory">Фабрика команд GasKit</param>
		/// <param name="DispatcherService">Сервис диспетчеризации</param>
        public TsTerminalConfiguratorViewModel(ITsTerminalConfiguratorScreen Screen, 
            IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService) : 
            base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {}

   	}
}
