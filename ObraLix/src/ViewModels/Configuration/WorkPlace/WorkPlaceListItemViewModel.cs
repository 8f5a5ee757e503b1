/*
 * Wraps a work place configuration context as a list item whose module comment comes from the
 * module configurator, keyed by the work place model's module id.
 */
#region using

using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
  public class WorkPlaceListItemViewModel
    : ConfiguratorModelListItemWithModuleCommentViewModel<IWorkPlace, CWorkPlace>
  {
    #region Constructors and Destructor

    public WorkPlaceListItemViewModel( IConfiguratorModelContext<IWorkPlace, CWorkPlace> WorkPlace,
                                       IModuleConfigurator ModuleConfigurator,
                                       IGkCommandFactory GkCommandFactory )
      : base( WorkPlace, GkCommandFactory, WorkPlace.Model.ModuleId, ModuleConfigurator, false )
    {
    }

    #endregion

    #region Interface Implementations

    /// <summary>
    /// Reads the id from the base class's Item on each access rather than keeping a copy of its
    /// own.
    /// </summary>
    public Id<CWorkPlace> Id
    {
      get { return Item.Id; }
    }

    #endregion
  }
}
