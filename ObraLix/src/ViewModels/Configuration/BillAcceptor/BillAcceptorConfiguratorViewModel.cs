/*
 * Gives the bill acceptor configurator screen a view model by binding the generic items
 * configurator to IBillAcceptor and CBillAcceptor. It adds no members of its own.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Screens.Configuration.BillAcceptor;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.BillAcceptor
  {
  /// <summary>
  /// Модель для представления конфигуратора купюроприемников
  /// </summary>
  public class BillAcceptorConfiguratorViewModel 
    : ItemsConfiguratorViewModel<IBillAcceptor, CBillAcceptor>
    {

    /// <summary>
    /// Passes every dependency straight to the base constructor, with no checks or state of its
    /// own.
    /// </summary>
    public BillAcceptorConfiguratorViewModel(IBillAcceptorConfiguratorScreen Screen,
      IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService)
      : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
      {
      }
    }
  }
