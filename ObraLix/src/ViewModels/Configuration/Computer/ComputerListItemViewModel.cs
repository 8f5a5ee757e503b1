/*
 * Presents one computer configuration entry in a list: it passes the model's id and values
 * straight through and wraps the configured flag in an editor that writes changes back through the
 * model.
 */
namespace ObraLix.ViewModels.Configuration.Computer {
using Catel;
using Catel.IoC;
using ObraLix.ViewModels.Commands.factories;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Computer;

using ObraLix.Models.Configuration;

using LibCsMvvm.Commands;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;


public class ComputerListItemViewModel : 
    ConfiguratorModelListItemViewModelBase<IComputer, CComputer> {

    /// Constructor <see cref="ComputerListItemViewModel"/>.
    public ComputerListItemViewModel(
        IConfiguratorModelContext<IComputer, CComputer> Computer,
        IValueEditorFactory ValueEditorFactory,
        IGkCommandFactory GkCommandFactory
    ) : base(Computer, GkCommandFactory, false) {
        // Throws if the factory is null, before any editor is created.
        Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

        // The editor starts from the item's current IsConfigured value and forwards each edit to
        // SetIsConfigured; Async() is applied before Build().
        IsConfigured = ValueEditorFactory.Create(
             Item.IsConfigured,
             (param) => Item.SetIsConfigured(param),
             "Computer_SetIsConfigured"
        ).Async().Build();
    }

    public Id<CComputer> Id => Item.Id;

    public IValue<string> NetworkAddress => Item.NetworkAddress;
    public IValue<string> HostIp => Item.HostIp;
    public IValue<string> HostName => Item.HostName;
    public IValue<string> Comment => Item.Comment;
    /// <summary>
    /// Only this member is editable; every other property reads Item on each access.
    /// </summary>
    public IValueEditor<bool?> IsConfigured { get; private set; }
    public IValue<bool?> IsConnected => Item.IsConnected;

}
}
