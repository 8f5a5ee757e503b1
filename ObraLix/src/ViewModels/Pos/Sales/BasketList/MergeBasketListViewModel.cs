/*
 * Presents the mergeable baskets as a selectable list, lets the user move a cursor through it and
 * toggle entries, and merges the chosen ones. The constructor builds the commands and then loads
 * the list. The list is loaded again whenever the view becomes visible and after a failed merge.
 * On success the merged basket is opened through a manager-backed item mapper. Enabling of the
 * selected-merge command is tied to each entry's IsSelected, so those dependencies are rebuilt on
 * every reload.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Services;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Sales.BasketList.Lists;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Screens.Navigation;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.BasketList
{
  public class MergeBasketListViewModel : GkViewModelBase
  {
    /// <summary>
    /// Supplies the mergeable baskets and performs the actual merge, returning the new basket's id.
    /// </summary>
    readonly IMergeBasketList m_BasketList;
    readonly ISalesBasketManager m_SalesBasketManager;
    readonly IGasKitNavigation m_GasKitNavigation;
    readonly IDispatcherService m_DispatcherService;

    public static readonly PropertyData SelectedProperty = RegisterProperty<MergeBasketListViewModel, ISelectable<IBasket>>(model => model.Selected);

    /// <summary>
    /// Tracks the most recently merged basket; it is replaced on each successful merge and
    /// registered as a disposable.
    /// </summary>
    ManagerBasedItemMapper<IBasket, CBasket> m_MergeBasketItemMapper;

    public MergeBasketListViewModel(
      IMergeBasketList BasketList,
      ISalesBasketManager SalesBasketManager,
      IGasKitNavigation GasKitNavigation,
      IGkCommandFactory GkCommandFactory,
      IDispatcherService DispatcherService
    )
      {
      Argument.IsNotNull(()=>SalesBasketManager);
      Argument.IsNotNull(()=>DispatcherService);
      Argument.IsNotNull(()=>GkCommandFactory);
      Argument.IsNotNull(()=>GasKitNavigation);
      Argument.IsNotNull(()=>BasketList);

      m_BasketList = BasketList;
      m_SalesBasketManager = SalesBasketManager;
      m_GasKitNavigation = GasKitNavigation;
      m_DispatcherService = DispatcherService;

      // Init
      Baskets = new ObservableCollection<ISelectable<IBasket>>();
  
      // Enabled only with two or more entries selected; it asks for confirmation first and reports
      // failures as blocking status messages.
      RegisterCommand(MergeBaskets = 
        GkCommandFactory
          .CreateAsyncCommand(
            () =>  new BasketsData(Baskets),
            OnMergeBasketsExecute,
            "MergeBaskets")
          .CanExecute(OnMergeBasketsCanExecute)
          .OnForbiddenCommandExecuteWithParam((Param,Result) => OnForbiddenCommandExecuteWithParam(Param,Result,GkEvents.MergeBasketList_MergeBaskets))
          .WithStatus(Result=>new MessageData<GkEvents>(SeverityLevels.Blocking,GkEvents.MergeBasketList_MergeBaskets,Result))
          .WithConfirmation(UIMessages.BasketMerge_Confirm)
          .Build());
          
      // Its enabled state depends on the Baskets collection itself; unlike the selected-merge
      // command, it has no confirmation step.
      RegisterCommand(MergeAllBaskets = 
        GkCommandFactory
          .CreateAsyncCommand(
            () =>  new BasketsData(Baskets),
            OnMergeAllBasketsExecute,
            "MergeAllBaskets")
          .CanExecute(OnMergeAllBasketsCanExecute,Depends().On(Baskets))
          .OnForbiddenCommandExecuteWithParam((Param,Result)=>OnForbiddenCommandExecuteWithParam(Param,Result,GkEvents.MergeBasketList_MergeBaskets))
          .WithStatus(Result=>new MessageData<GkEvents>(SeverityLevels.Blocking,GkEvents.MergeBasketList_MergeBaskets,Result))
          .Build());

      RegisterCommand(
        SelectBasket =
          GkCommandFactory.CreateCommand(OnSelectBasketExecute,"SelectBasket").Build()
      );

      RegisterCommand(
        PrevBasket =
          GkCommandFactory.CreateCommand(OnPrevBasketExecute,"PrevBasket").Build()
      );

      RegisterCommand(
        NextBasket =
          GkCommandFactory.CreateCommand(OnNextBasketExecute,"NextBasket").Build()
      );

      // Must come after MergeBaskets is assigned, because loading rebuilds that command's
      // can-execute dependencies.
      InitBasketsAvaialbleToMerge();
      }

    /// <summary>
    /// Paniers disponibles pour la fusion
    /// </summary>
    public ObservableCollection<ISelectable<IBasket>> Baskets
      {
      get; private set;
      }

    /// <summary>
    /// Elément selectionné
    /// </summary>
    public ISelectable<IBasket> Selected
      {
      get {return GetValue<ISelectable<IBasket>>(SelectedProperty);} 
      set {SetValue(SelectedProperty,value);}   
      }

    /// <summary>
    /// Commande : Element précédent.
    /// </summary>
    public ICommand PrevBasket 
      {
      get; private set;
      }

    /// <summary>
    /// Commande : Element suivant.
    /// </summary>
    public ICommand NextBasket 
      {
      get; private set;
      }

    /// <summary>
    /// Commande : 'Fusionner tous les paniers'
    /// </summary>
    public ICommand MergeAllBaskets
      {
      get; private set;
      }

    /// <summary>
    /// Commande : 'Sélectionner le panier'
    /// </summary>
    public ICommand SelectBasket
      {
      get; private set;
      }

    /// <summary>
    /// Commande : 'Fusionner les paniers sélectionnés'
    /// </summary>
    public ICommand MergeBaskets
      {
      get; private set;
      }

   /// <summary>
   /// Command parameter wrapping the shared Baskets collection; the handlers below read the Baskets
   /// property directly and only pass this value along.
   /// </summary>
   private struct BasketsData
      {
      public BasketsData(ObservableCollection<ISelectable<IBasket>> Baskets)
        : this()
        {
        this.Baskets = Baskets;
        }

      public ObservableCollection<ISelectable<IBasket>> Baskets
        {
        get; private set;
        }
      }

    public override void InitializeOnVisible()
      {
      InitBasketsAvaialbleToMerge();
      }

    private Result OnMergeAllBasketsCanExecute(BasketsData Data)
      {
      // Any loaded basket is enough here: with one basket the command is enabled and the merge
      // receives a single id.
      return (Baskets.Count > 0) ? ResCode.ValueOk : ResCode.RightsCommandForbidden;
      }
    private Result OnMergeBasketsCanExecute(BasketsData Data)
      {
      // Example: three entries with two selected gives a count of 2, so the command is enabled;
      // with one selected it is forbidden.
      return (Baskets.Count(Basket=>Basket.IsSelected) >= 2) ? ResCode.ValueOk : ResCode.RightsCommandForbidden;
      }

    Result OnNextBasketExecute()
      {

      // Moves the cursor with the collection's Next helper, starting from the current selection;
      // the outcome is always reported as success.
      Selected = Baskets.Next(Selected);
      return ResCode.ValueOk;
      }

    /// <summary>
    /// Action : execution commande 'Elément précédent'.
    /// </summary>
    Result OnPrevBasketExecute()
      {
      Selected = Baskets.Prev(Selected);
      return ResCode.ValueOk;
      }

    /// <summary>
    /// Action : execution commande 'Fusionner les paniers'.
    /// </summary>
    Result OnMergeBasketsExecute(BasketsData Data)
      {
      ///! Get selected BasketId
      CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> mergedBasketId;
      var basketsIds = GetSelectedBaskets();
      if(basketsIds == null || basketsIds.Count == 0)
        return ResCode.NothingToProcess;

      // On success the out parameter holds the id of the basket produced by the merge.
      Result res = m_BasketList.MergeBaskets(basketsIds,out mergedBasketId);

      if(!res)
        {
        // After a failure the list is reloaded through the dispatcher, which also resets every
        // selection flag to false.
        m_DispatcherService.BeginInvoke(InitBasketsAvaialbleToMerge);
        return res;
        }

      // The merged basket is opened through the dispatcher rather than inline, and the result is
      // returned without waiting for it.
      m_DispatcherService.BeginInvoke(()=>OpenMergedBasket(mergedBasketId));

      return res;
      }

    private void OpenMergedBasket(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> mergedBasketId)
    {
      //Affiche le résultat
      DestroyDisposable(m_MergeBasketItemMapper);
      // Disposing the previous mapper first keeps at most one merged basket tracked; the new
      // mapper opens the basket window and returns to the point-of-sale window on delete, archive
      // or abort.
      RegisterDisposable(m_MergeBasketItemMapper =  
        new ManagerBasedItemMapper<IBasket,CBasket>(
          mergedBasketId,
          Basket => m_GasKitNavigation.Window.Pos.Basket(Basket),
          new FluentHandling<IBasket>()
              .OnDeleted(m_GasKitNavigation.Window.Pos.Pos)
              .OnArchived(m_GasKitNavigation.Window.Pos.Pos)
              .OnAborted(m_GasKitNavigation.Window.Pos.Pos),
          m_SalesBasketManager
        ));
    }

    private void InitBasketsAvaialbleToMerge()
      {
      // Existing entries and their selection flags are discarded; every reloaded basket starts
      // unselected.
      Baskets.Clear();
      //Affiche le resultat aux yeux de l'utilisateur
      foreach (var baskets in m_BasketList.Baskets)
        {
        Baskets.Add(new ObraLix.Models.Common.Selectable<IBasket>(baskets, false));
        }
      // Rebuilt after the entries exist, so the selected-merge command watches the new objects
      // rather than the cleared ones.
      UpdateMergeBasketsCommand();
      // Recomputes the cursor from the old Selected value, which is not among the rebuilt entries
      // because all of them are new objects.
      Selected = Baskets.Next(Selected);
      }

    /// <summary>
    /// Collects ids in list order from entries whose IsSelected is true, and returns an empty list
    /// rather than null when none are.
    /// </summary>
    private List<Id<CBasket>> GetSelectedBaskets()
      {
      List<Id<CBasket>> result = new List<Id<CBasket>>();
      foreach (var baskets in Baskets)
        { if(baskets.IsSelected) result.Add(baskets.Value.Id); }
      return result;
      }

    ///! execution commande 'Fusionner tous les paniers'
    Result OnMergeAllBasketsExecute(BasketsData Data)
      {
      // Flags every entry, then runs the same path as a selected merge, including the empty-list
      // check and the dispatcher follow-up.
      foreach (var baskets in Baskets)
        { if(baskets != null) baskets.IsSelected = true; }
      return OnMergeBasketsExecute(Data);
      }

    Result OnSelectBasketExecute()
      {
      if(Selected != null)
        {
        // Toggles the entry under the cursor; with no cursor the command does nothing yet still
        // reports success.
        Selected.IsSelected = !Selected.IsSelected;
        }
      return ResCode.ValueOk;
      }

    /// <summary>
    /// Clears the previous dependency set, then adds one IsSelected dependency per current entry,
    /// so toggling any entry re-evaluates the two-or-more rule.
    /// </summary>
    void UpdateMergeBasketsCommand()
      {
      //! Reset Depends
      MergeBaskets.UpdateCanExecuteDepends(Depends());

      foreach (var baskets in Baskets)
        { MergeBaskets.AddCanExecuteDepends(Depends().On(baskets,x=>x.IsSelected)); }
      }
    }
}
