/*
 * Lists work places for a popup as an ObservableCollection, built from the work place
 * configurator's items and the user's permitted work places, matched by Id. The list is computed
 * once in the constructor. It is computed again on every change to the user's permitted work
 * places until the popup closes and the handler is detached.
 */
#region Using Directives

using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Services;
using CoreCs.Tools.Data;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.ViewModels.Commands.factories;
using CoreCli.Log;
using LibCsMvvm.Helpers;

#endregion

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces {
  /// <summary>
  ///   Available Work Places
  /// </summary>
  public class AvailablePermittedWorkPlaceListViewModel : GkPopupContentViewModelBase {
    #region Constructors

    public AvailablePermittedWorkPlaceListViewModel(IUser User, IWorkPlaceConfigurator WorkPlaceConfigurator, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, ILog Log)
      : base(GkCommandFactory, Log) {
      Argument.IsNotNull("User", User);
      Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
      Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
      Argument.IsNotNull("DispatcherService", DispatcherService);

      m_User                = User;
      m_WorkPlaceConfigurator = WorkPlaceConfigurator;
      m_DispatcherService   = DispatcherService;

      // Fills WorkPlaces before subscribing, so the property is set even if the permitted list
      // never changes.
      UpdateWorkPlaces();

      m_User.PermittedWorkPlaces.CollectionChanged += PermittedWorkPlaceChanged;
    }

    #endregion

    #region Events

    protected override void OnClosed(bool? Result) {
      // Detaching here stops the user's collection from holding this closed view model and
      // rebuilding its list.
      m_User.PermittedWorkPlaces.CollectionChanged -= PermittedWorkPlaceChanged;

      base.OnClosed(Result);
    }

    #endregion

    private void PermittedWorkPlaceChanged(object Sender, NotifyCollectionChangedEventArgs Args) {
      // Ignores the change details and recomputes the whole list.
      UpdateWorkPlaces();
    }

    #region Methods

    private void UpdateWorkPlaces() {
      // Each rebuild replaces the old collection with a new one, so views see a WorkPlaces
      // property change rather than single item adds and removes.
      WorkPlaces = new ObservableCollection<IWorkPlace>(DiffResolver.Removed(m_WorkPlaceConfigurator.Items, m_User.PermittedWorkPlaces, Item => Item.Id));
    }

    #endregion

    #region Properties

    public ObservableCollection<IWorkPlace> WorkPlaces {
      get { return GetValue<ObservableCollection<IWorkPlace>>(WorkPlacesProperty); }
      private set { SetValue(WorkPlacesProperty, value); }
    }

    public static readonly PropertyData WorkPlacesProperty = RegisterProperty("WorkPlaces", typeof(ObservableCollection<IWorkPlace>));

    #endregion

    #region Fields

    private readonly IUser                                          m_User;
    private readonly IWorkPlaceConfigurator                         m_WorkPlaceConfigurator;
    private readonly IDispatcherService              m_DispatcherService;

    #endregion
  }
}
