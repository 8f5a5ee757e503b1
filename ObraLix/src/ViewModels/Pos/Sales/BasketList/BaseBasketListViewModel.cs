/*
 * Presents a basket list to a view: its baskets, the selected basket, and commands to open the
 * selection or step to the previous or next basket. The constructor builds each command through
 * the factory and registers it with the base view model. Selection changes go through the basket
 * list's SetSelectedBasket, and Selected reads the list's value on every access. Opening is gated
 * by a check that re-runs when Selected changes and reports a blocking Navigation_Open status when
 * refused.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Catel.Windows;
using CoreCli;
using CoreCs;
using CoreCs.Events;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList;
using ObraLix.Services;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.Sales.BasketList
{
  public class BaseBasketListViewModel : GkViewModelBase
  {
    public BaseBasketListViewModel(
      IBasketList BasketList, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory )
    {
      // Only the list and the navigation are null-checked; the command factory is used directly.
      Catel.Argument.IsNotNull("BasketList", BasketList);
      Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
      m_BasketList     = BasketList;
      m_GasKitNavigation = GasKitNavigation;

      // A refused check goes to the forbidden-command handler with the Navigation_Open event, and
      // the dependency on Selected makes the check re-evaluate whenever that property changes.
      base.RegisterCommand(OpenBasket  = GkCommandFactory.CreateCommand(OnOpenBasketExecute, nameof(OpenBasket) )
                                                         .CanExecute( OnOpenBasketCanExecute, 
                                                                      Res => 
                                                                      OnForbiddenCommandExecuteWithoutParam(Res, 
                                                                                                            GkEvents.Navigation_Open),
                                                                      base.Depends().On(this, x => x.Selected) 
                                                                    ) 
                                                         .WithStatus( Result => new MessageData<GkEvents>( SeverityLevels.Blocking, 
                                                                                               GkEvents.Navigation_Open, 
                                                                                               Result ) ) 
                                                         .Build() );
      // Previous and next have no can-execute gate, so they always run with whatever Selected
      // holds.
      base.RegisterCommand(PrevBasket = GkCommandFactory.CreateCommand(OnPrevBasketExecute, nameof(PrevBasket) ).
                                                         Build() );
      base.RegisterCommand(NextBasket = GkCommandFactory.CreateCommand(OnNextBasketExecute, nameof(NextBasket) ).
                                                         Build() );
    }

    public ObservableCollection<IBasket> Baskets => BasketList.Baskets;

    public Value.IValue<IBasket> Selected => BasketList.SelectedBasket;

    public ICommand OpenBasket { get; private set; }
    public ICommand PrevBasket { get; private set; }
    public ICommand NextBasket { get; private set; }

    protected IBasketList BasketList => m_BasketList;

    /// <summary>
    /// Gives the no-basket code when either the value wrapper or its value is null, and Executing
    /// otherwise.
    /// </summary>
    protected Result OnOpenBasketCanExecute()
    {
      if (Selected == null || Selected.Value == null)
        return ResCode.GasKitPosSales_RLC_NoBasketSelected;
      return ResCode.Executing;
    }

    protected Result OnNextBasketExecute()
    {
      // The neighbour of the current value is looked up in Baskets and handed back to the list,
      // which owns the selection.
      m_BasketList.SetSelectedBasket( Baskets.Next( Selected.Value ) );
      return ResCode.Executing;
    }

    protected Result OnPrevBasketExecute()
    {
      m_BasketList.SetSelectedBasket( Baskets.Prev( Selected.Value ) );
      return ResCode.Executing;
    }

    /// <summary>
    /// The selection is checked again so a null basket is never passed to navigation; with no
    /// selection it returns Executing without opening anything.
    /// </summary>
    protected Result OnOpenBasketExecute()
    {
      if (Selected != null && Selected.Value != null)
        return m_GasKitNavigation.Window.Pos.Basket(Selected.Value);
      return ResCode.Executing;
    }

    private readonly IBasketList         m_BasketList;
    private readonly IGasKitNavigation            m_GasKitNavigation;
  }
}
