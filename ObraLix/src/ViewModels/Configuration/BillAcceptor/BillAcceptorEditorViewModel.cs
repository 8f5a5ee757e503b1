/*
 * Edits one bill acceptor taken from the screen's configurator item, and separately shows it as a
 * read-only list row. The editor builds async editors for the number and COM port, and selection
 * views for baud rate, linked module and driver protocol. Each editor or view reads a current
 * value from the acceptor, writes back through the matching setter and carries a string key. Two
 * commands either create a module, make it a terminal and link it, or open the module already
 * linked. The module choices come from a disposable mapping that joins configured modules to the
 * acceptor's appropriate module ids.
 */
using System.Collections.ObjectModel;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Types;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.BillAcceptor;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.BillAcceptor
{
   public class BillAcceptorEditorViewModel : CheckableConfiguratorViewModelBase<IBillAcceptor,CBillAcceptor>
   {
      /// <summary>
      /// Source and target of every editor and view below; never replaced after construction.
      /// </summary>
      private readonly IBillAcceptor m_BillAcceptor;
      private readonly IModuleConfigurator m_ModuleConfigurator;
      /// <summary>
      /// Not readonly because InitModules swaps it, disposing the old mapping and registering the
      /// new one.
      /// </summary>
      private IItemsCollectionMapping<IModule> m_ModulesMap;

      public BillAcceptorEditorViewModel(IBillAcceptorScreen Screen,
                               IGasKitNavigation GasKitNavigation,
                               IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
                               IModuleConfigurator ModuleConfigurator,
                               IValueEditorFactory ValueEditorFactory,
                               IItemEditorCommandFactory ItemEditorCommandFactory,
                               ILocalizedMessageService LocalizedMessageService,
                               IGkCommandFactory GkCommandFactory)
         :base(Screen,GasKitNavigation,LocalizedMessageService,GkCommandFactory)
      {
         // Only Screen.ConfiguratorItem is checked here; Screen, navigation, message service and
         // command factory go straight to the base constructor.
         Argument.IsNotNull("Screen.ConfiguratorItem",Screen.ConfiguratorItem);
         Argument.IsNotNull("AsyncItemsCollectionViewFactory",AsyncItemsCollectionViewFactory);
         Argument.IsNotNull("ModuleConfigurator",ModuleConfigurator);
         Argument.IsNotNull("ValueEditorFactory",ValueEditorFactory);
         Argument.IsNotNull("ItemEditorCommandFactory",ItemEditorCommandFactory);

         // Must be assigned before InitModules runs, because that method reads
         // m_ModuleConfigurator.Items.
         m_ModuleConfigurator = ModuleConfigurator;
         m_BillAcceptor = Screen.ConfiguratorItem;

         // Both editors follow the same chain: the current model value, the model's setter, a
         // string key, then Async and Build.
         Num = ValueEditorFactory.Create(m_BillAcceptor.Num,m_BillAcceptor.SetNum,"BillAcceptor_SetNum")
                   .Async()
                   .Build();

         ComPortNumber = ValueEditorFactory.Create(m_BillAcceptor.ComPortNumber,m_BillAcceptor.SetComPortNumber,"BillAcceptor_SetComPort")
                                .Async()
                                .Build();

         // Adds a module through the module configurator and opens it via navigation; the
         // OnItemAdded callbacks first set its type to MTGkTerminal, then link it via
         // m_BillAcceptor.SetModuleId, guarded by the acceptor's ModuleId and by the acceptor not
         // being deleted.
         AddAndOpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator,Module=>GasKitNavigation.Window.Cfg.Module(Module),"AddAndOpenModuleEditor")
                    .OnItemAdded(M=>M.SetModuleType(TModuleTypes.MTGkTerminal))
                    .OnItemAdded(m_BillAcceptor.SetModuleId)
                    .CheckCanEdit(m_BillAcceptor.ModuleId)
                    .CheckItemDeleted(m_BillAcceptor)
                    .Build();
         RegisterCommand(AddAndOpenModuleEditor);

         // Opens whatever module the acceptor's ModuleId currently refers to, through the same
         // navigation target as the add command.
         OpenModuleEditor = ItemEditorCommandFactory.Create(m_ModuleConfigurator,Param=>GasKitNavigation.Window.Cfg.Module(Param),"OpenModuleEditor")
                              .OpenItem(m_BillAcceptor.ModuleId)
                              .Build();
         RegisterCommand(OpenModuleEditor);


         // These run last, once m_BillAcceptor and m_ModuleConfigurator are set, since each reads
         // from them.
         InitBaudRates(AsyncItemsCollectionViewFactory);
         InitModules(AsyncItemsCollectionViewFactory);
         InitProtocols(AsyncItemsCollectionViewFactory);

      }

      public IValueEditor<Num<CBillAcceptor>> Num { get; private set;}  
      public IValueEditor<uint?> ComPortNumber { get; private set;}
      public IValueEditor<bool?> IsDeviceOnline { get; private set; }
      /// <summary>
      /// Passed through from the model as a value, not wrapped in an editor.
      /// </summary>
      public IValue<IParams> Params { get { return m_BillAcceptor.Params; } }


      public IItemsCollectionView<uint?> BaudRates { get; private set; }
      public IItemsCollectionView<IModule> Modules { get; private set;}
      /// <summary>
      /// The model's own collection, also used as the item source of BaudRates.
      /// </summary>
      public ObservableCollection<uint?> AllowedBaudRates { get { return m_BillAcceptor.AllowedBaudRates; } }
      public IItemsCollectionView<TBillAcceptorProtocols?> Protocols { get; private set; }



      public ICommand AddAndOpenModuleEditor { get; private set; }
      public ICommand OpenModuleEditor { get; private set; }

      private void InitBaudRates(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
         // The identity selector U=>U means the selected rate itself is what SetComPortBaudRate
         // stores.
         BaudRates = AsyncItemsCollectionViewFactory.Create(AllowedBaudRates,
                                                             m_BillAcceptor.ComPortBaudRate,
                                                             U=>U,
                                                             m_BillAcceptor.SetComPortBaudRate,
                                                             "BillAcceptor_SetComPortBaudRate")
                                                    .Async()
                                                    .Build();
      }

      private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
         // Clears any mapping from an earlier call before replacing it; on the first call the
         // field is still null.
         DestroyDisposable(m_ModulesMap);
         // Joins configurator modules to ids in AppropriateModuleIds by equality of Module.Id, so
         // only modules whose id is listed appear.
         m_ModulesMap = ItemsCollectionMappingFactory<IModule,Id<CModule>>.CreateUniq(m_ModuleConfigurator.Items,
                                                                                      m_BillAcceptor.AppropriateModuleIds,
                                                                                      (Module,Id)=>Module.Id==Id);
         RegisterDisposable(m_ModulesMap);


         // A null selection maps to default(Id<CModule>), so clearing the choice stores the
         // default id rather than failing on Item.Id.
         Modules = AsyncItemsCollectionViewFactory.Create(m_ModulesMap.Items,
                                                          m_BillAcceptor.ModuleId,
                                                          Item=>Item!=null ? Item.Id : default(Id<CModule>),
                                                          param=>m_BillAcceptor.SetModuleId(param),
                                                          "BillAcceptor_SetModuleId")
                                                    .Async()
                                                    .Build();
      }

      private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
      {
         // Choices come from the acceptor's AppropriateProtocols; the selected value is stored
         // unchanged via SetDriverProtocol.
         Protocols = AsyncItemsCollectionViewFactory.Create(m_BillAcceptor.AppropriateProtocols,
                                                            m_BillAcceptor.DriverProtocol,
                                                            Item=>Item,
                                                            param=>m_BillAcceptor.SetDriverProtocol(param),
                                                            "BillAcceptor_SetDriverProtocol")
                                                    .Async()
                                                    .Build();
      }

   }

   /// <summary>
   /// Read-only row for a bill acceptor; its linked ModuleId and the module configurator go to the
   /// base constructor along with the context.
   /// </summary>
   public class BillAcceptorListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<IBillAcceptor,CBillAcceptor>
   {

      public BillAcceptorListItemViewModel(IConfiguratorModelContext<IBillAcceptor,CBillAcceptor> BillAcceptor,
                                           IModuleConfigurator ModuleConfigurator,
                                           IGkCommandFactory GkCommandFactory)
         :base(BillAcceptor,GkCommandFactory,BillAcceptor.Model.ModuleId,ModuleConfigurator)
      {

      }

      /// <summary>
      /// These getters read straight from Item and offer no editing.
      /// </summary>
      public Id<CBillAcceptor> Id { get { return Item.Id; } }

      public IValue<Num<CBillAcceptor>> Num { get { return Item.Num; } }

      public IValue<TBillAcceptorProtocols?> Protocol { get { return Item.DriverProtocol; } }
   }

}
