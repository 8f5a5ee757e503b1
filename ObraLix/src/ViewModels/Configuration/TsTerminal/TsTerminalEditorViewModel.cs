/*
 * Editor view model for one TS terminal. It takes the terminal from the screen and wraps its
 * number, comment, module and driver protocol in asynchronous editors whose setters call the
 * terminal's Set methods. It also exposes commands that open the selected module's editor, or
 * create a new module and attach it to the terminal. Catel's Model attribute and the
 * ViewModelToModel mapping make Params follow the terminal's own Params.
 */
using System.Linq.Expressions;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.TsTerminal.Params;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Configuration.TsTerminal;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.Screens.Navigation;
using JetBrains.Annotations;
using Catel;
using Catel.Data;
using Catel.MVVM;
using Catel.Runtime.Serialization;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCsMvvm.Commands;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.TsTerminal
{
    public class TsTerminalEditorViewModel : ItemEditorViewModel<ITsTerminal, CTsTerminal>
    {
        private readonly IModuleConfigurator m_ModuleConfigurator;

        public static readonly PropertyData TsTerminalProperty = RegisterProperty<TsTerminalEditorViewModel, ITsTerminal>(_ => _.TsTerminal);
        public static readonly PropertyData ParamsProperty = RegisterProperty<TsTerminalEditorViewModel, IParams>(_ => _.Params, default(IParams), null, false, true);


        /// <summary>
        /// Rebuilt by InitModules, which destroys the previous mapping before creating a new one.
        /// </summary>
        private IItemsCollectionMapping<IModule> m_ModulesMap;

        public TsTerminalEditorViewModel(ITsTerminalScreen Screen, 
            IModuleConfigurator ModuleConfigurator,
                IGasKitNavigation GasKitNavigation,
                     IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
                     IValueEditorFactory ValueEditorFactory,
                     IItemEditorCommandFactory ItemEditorCommandFactory,
                     Services.Message.ILocalizedMessageService LocalizedMessageService,
                     IGkCommandFactory GkCommandFactory
            )
            : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            Argument.IsNotNull(() => ModuleConfigurator);
            Argument.IsNotNull(() => Screen);
            // ConfiguratorItem becomes TsTerminal below, and every editor, command and collection
            // reads it, so it must be present before any of them is built.
            Argument.IsNotNull(() => Screen.ConfiguratorItem);
            Argument.IsNotNull(() => AsyncItemsCollectionViewFactory);
            Argument.IsNotNull(() => ValueEditorFactory);
            Argument.IsNotNull(() => ItemEditorCommandFactory);

            m_ModuleConfigurator = ModuleConfigurator;

            TsTerminal = Screen.ConfiguratorItem;

#region числовой идентификатор
            // Each editor pairs the model's current value with a setter that calls the matching
            // Set method on the terminal.
            Num = ValueEditorFactory
                .Create(
                    TsTerminal.Num,
                    param => TsTerminal.SetNum(param),
                    "TsTerminal_SetNum"
                    )
                .Async()
                .Build();
#endregion

#region комментарий
            UserComment = ValueEditorFactory
                .Create(
                    TsTerminal.UserComment,
                    Param => TsTerminal.SetUserComment(Param),
                    "TsTerminal_SetUserComment"
                    )
                .Async()
                .Build();
#endregion

#region редактор модуля
            // Opens the module whose id is held in TsTerminal.ModuleId through the configuration
            // window's module navigation.
            RegisterCommand(
                OpenModuleEditor = ItemEditorCommandFactory
                    .Create(
                        m_ModuleConfigurator,
                        Param => GasKitNavigation.Window.Cfg.Module(Param),
                        "OpenModuleEditor"
                        )
                    .OpenItem(TsTerminal.ModuleId)
                    .Build()
                    )
                ;

            // When a module is created, it is first assigned as the terminal's module and then
            // given the GK terminal module type. The builder also receives the terminal for its
            // deleted-item check and the terminal's ModuleId for its can-edit check.
            RegisterCommand(
                AddAndOpenModuleEditor = ItemEditorCommandFactory
                    .Create(
                        m_ModuleConfigurator,
                        Module => GasKitNavigation.Window.Cfg.Module(Module),
                        "AddAndOpenModuleEditor")
                    .OnItemAdded(TsTerminal.SetModuleId)
                    .OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTerminal))
                    .CheckItemDeleted(TsTerminal)
                    .CheckCanEdit(TsTerminal.ModuleId)
                    .Build()
                );
#endregion


#region создание коллекций
            // Called last because both read TsTerminal, which is assigned above.
            InitModules(AsyncItemsCollectionViewFactory);
            InitProtocols(AsyncItemsCollectionViewFactory);
#endregion
        }

        public IValueEditor<Num<CTsTerminal>> Num
        {
            get; private set;
        }

        public IItemsCollectionView<TTsTerminalProtocols?> Protocols
        {
            get; set;
        }
        public IValueEditor<string> UserComment
        {
            get; private set;
        }

        public IValueEditor<string> ModuleComment
        {
            get; private set;
        }
        

        public IItemsCollectionView<IModule> Modules
        {
            get; set;
        }

        /// <summary>
        /// Catel model property; Params is mapped from it through ViewModelToModel.
        /// </summary>
        [Model, UsedImplicitly]
        ITsTerminal TsTerminal
        {
            get { return GetValue<ITsTerminal>(TsTerminalProperty); }
            set { SetValue(TsTerminalProperty, value); }
        }

        [ViewModelToModel("TsTerminal"), UsedImplicitly]
        public IParams Params
        {
            get
            {
                return GetValue<IParams>(ParamsProperty);
            }
            private set { SetValue(ParamsProperty, value); }
        }

        public ICommand AddAndOpenModuleEditor
        {
            get; private set;
        }

        public ICommand OpenModuleEditor
        {
            get; private set;
        }
        
        private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            //удаление предыдущего отображения
            DestroyDisposable(m_ModulesMap);
            
            // Filters the configurator's modules down to those whose Id appears in
            // TsTerminal.AppropriateModuleIds. The map is registered for disposal, so it is
            // released with the view model.
            m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(
                m_ModuleConfigurator.Items,
                TsTerminal.AppropriateModuleIds,
                (Module, Id) => Module.Id == Id
                );

            RegisterDisposable(m_ModulesMap);

            // The selection is bound to TsTerminal.ModuleId. A null item maps to the default
            // Id<CModule>, so having no selection corresponds to the default id.
            Modules = AsyncItemsCollectionViewFactory
                .Create(
                    m_ModulesMap.Items,
                    TsTerminal.ModuleId,
                    Item => Item == null ? default(Id<CModule>) : Item.Id,
                    param => TsTerminal.SetModuleId(param),
                    "TsTerminal_SetModuleId"
                )
                .Async()
                .Build();
        }

        private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {

            // Protocols are nullable enum values used as their own keys, so the identity selector
            // hands the chosen value to SetDriverProtocol and a null item stands for no protocol.
            Protocols = AsyncItemsCollectionViewFactory
                .Create(
                    TsTerminal.AppropriateProtocols,
                    TsTerminal.DriverProtocol,
                    Item => Item,
                    param => TsTerminal.SetDriverProtocol(param),
                    "TsTerminal_SetProtocol"
                )
                .Async()
                .Build();
        }
    }
}
