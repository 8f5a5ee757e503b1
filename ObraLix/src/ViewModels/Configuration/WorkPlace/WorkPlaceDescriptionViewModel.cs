/*
 * Exposes the user comment of the module that a work place refers to, for a description view. A
 * mapper is built over the module configurator's items and keyed by the work place's ModuleId. It
 * calls back with a module, and the callback stores that module's UserComment in ModuleComment.
 */
#region Using Directives

using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Common;

#endregion

namespace ObraLix.ViewModels.Configuration.WorkPlace {
  /// <summary>
  ///   WorkPlace Description View
  /// </summary>
  public class WorkPlaceDescriptionViewModel : GkViewModelBase {
    #region Constructors

    public WorkPlaceDescriptionViewModel(
      IWorkPlace       WorkPlace,
      IModuleConfigurator ModuleConfigurator
      ) {
      Argument.IsNotNull("ModuleConfigurator",         ModuleConfigurator);
      Argument.IsNotNull("WorkPlace",     WorkPlace);

      // NullModule.Instance is handed to the mapper along with the id. The callback keeps the
      // module's comment value object itself rather than a string read from it.
      this.m_ModuleMapper = new ObservableCollectionItemIdMapper<IModule, CModule>(WorkPlace.ModuleId, NullModule.Instance, 
        Module => { ModuleComment = Module.UserComment;}, 
        ModuleConfigurator.Items);
      // Registered so the mapper is disposed together with this view model.
      RegisterDisposable(m_ModuleMapper);
    }

    #endregion

    #region Properties

    public IValue<string> ModuleComment {
      get { return GetValue<IValue<string>>(ModuleCommentProperty); }
      private set { SetValue(ModuleCommentProperty, value); }
    }


    public static readonly PropertyData ModuleCommentProperty = RegisterProperty("ModuleComment", typeof(IValue<string>));

    #endregion

    #region Fields

    private ObservableCollectionItemIdMapper<IModule, CModule> m_ModuleMapper;

    #endregion
  }
}
