/*
 * Presents one module as a list row. Identity, comment, connection and type pass straight through
 * from the model, and IsConfigured is editable through an asynchronous value editor. The network
 * name and comment are copied from the computer the module is assigned to. A mapper resolves the
 * module's ComputerId against the computer configurator and hands the computer to ComputerSetter,
 * which updates the two string properties.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.Module
{
  public class ModuleListItemViewModel : ConfiguratorModelListItemViewModelBase<IModule, CModule>
  {
    private readonly IComputerConfigurator m_ComputerConfigurator;
    private string m_NetworkName;
    private string m_NetworkComment;


    public ModuleListItemViewModel(IConfiguratorModelContext<IModule, CModule> Module,
      IComputerConfigurator ComputerConfigurator, IValueEditorFactory ValueEditorFactory, IGkCommandFactory GkCommandFactory)
      :
      base(Module, GkCommandFactory, false)
    {
      Catel.Argument.IsNotNull("ComputerConfigurator", ComputerConfigurator);
      Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

      m_ComputerConfigurator = ComputerConfigurator;

      // Edits are written asynchronously through Item.SetIsConfigured; the string names the
      // operation.
      IsConfigured = ValueEditorFactory
        .
          Create(Item.IsConfigured, param => Item.SetIsConfigured(param), "Module_SetIsConfigured")
        .
          Async()
        .
          Build();

      // NullComputer.Instance is given as the computer to use when no match is found; the mapper
      // is disposed with this view model.
      RegisterDisposable(new ItemsCollectionBasedItemMapper<IComputer, CComputer>(Item.ComputerId, NullComputer.Instance, ComputerSetter,
        m_ComputerConfigurator));
    }

    public IValueEditor<bool?> IsConfigured { get; private set; }

    public Id<CModule> Id
    {
      get { return Item.Id; }
    }

    public IValue<string> UserComment
    {
      get { return Item.UserComment; }
    }

    public IValue<bool?> IsConnected
    {
      get { return Item.IsConnected; }
    }

    public string NetworkName
    {
      get { return m_NetworkName; }
      private set
      {
        // An equal value returns early, so no change notification is raised.
        if (value == m_NetworkName)
          return;

        m_NetworkName = value;
        RaisePropertyChanged("NetworkName");
      }
    }

    public string NetworkComment
    {
      get { return m_NetworkComment; }
      private set
      {
        if (value == m_NetworkComment)
          return;

        m_NetworkComment = value;
        RaisePropertyChanged("NetworkComment");
      }
    }

    public IValue<TModuleTypes?> ModuleType
    {
      get { return Item.ModuleType; }
    }

    /// <summary>
    /// Copies the values rather than binding to them; later edits on the computer reach these
    /// properties only when this setter runs again.
    /// </summary>
    private void ComputerSetter(IComputer Computer)
    {
      NetworkName = Computer.NetworkAddress.Value;
      NetworkComment = Computer.Comment.Value;
    }
  }
}
