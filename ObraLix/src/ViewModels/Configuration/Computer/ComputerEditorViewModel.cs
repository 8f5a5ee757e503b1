/*
 * Edits one computer taken from the screen's ConfiguratorItem. Each editable field is an
 * asynchronous value editor over the matching value of the computer. NetworkAddress, Comment and
 * IsConfigured write through the computer's setters. HostIp and HostName get writers that ignore
 * the given value and only return CONFIG_UNLOCKED. IsConnected is passed through read-only.
 */
namespace ObraLix.ViewModels.Configuration.Computer
{
	using CoreCs.Values.common.Value;
	using ObraLix.Screens.Configuration.Common;
	using ObraLix.Screens.Navigation;
	using CoreCs.Values.common.ValueEditor;
	using ObraLix.Services.Message;
	using CoreCli;
	using ObraLix.ViewModels.Configuration;
	using ObraLix.ViewModels.Common;
	using ObraLix.Models.Configuration.Computer;
	using ObraLix.Screens.Configuration.Computer;
	using ObraLix.ViewModels.Commands.factories;
	#region Class: ComputerEditorViewModel

	public class ComputerEditorViewModel
		: ItemEditorViewModel<IComputer, CoreCs.BaseTypes.CComputer>
	{
		#region Private fields

		private readonly IComputerScreen m_ComputerScreen;

		#endregion

		#region Constructors

		public ComputerEditorViewModel
		(
			IComputerScreen ComputerScreen,
			IGasKitNavigation GasKitNavigation,
			IValueEditorFactory ValueEditorFactory,
			ILocalizedMessageService LocalizedMessageService,
			IGkCommandFactory GkCommandFactory
		)
			: base(
			ComputerScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory
			)
		{
			Catel.Argument.IsNotNull(
				"ValueEditorFactory", ValueEditorFactory
				);
			Catel.Argument.IsNotNull(
				"ComputerScreen", ComputerScreen
				);
			// ConfiguratorItem must already be set when this view model is built, because every
			// editor below reads its value from it.
			Catel.Argument.IsNotNull(
				"ComputerScreen.ConfiguratorItem",
				ComputerScreen.ConfiguratorItem
				);
			m_ComputerScreen = ComputerScreen;

			Computer = m_ComputerScreen.ConfiguratorItem;

			// The writer ignores param and only reports CONFIG_UNLOCKED, so no setter on the
			// computer is called for this field; HostName below works the same way.
			HostIp = ValueEditorFactory.Create(
				Computer.HostIp,
				param => CoreCli.Result.CONFIG_UNLOCKED,
				"Computer_HostIp"
				).Async().Build();

			HostName = ValueEditorFactory.Create(
				Computer.HostName,
				param => CoreCli.Result.CONFIG_UNLOCKED,
				"Computer_HostName"
				).Async().Build();

			// Edits are forwarded to Computer.SetNetworkAddress, and its Result becomes the
			// editor's outcome under "Computer_SetNetworkAddress".
			NetworkAddress = ValueEditorFactory.Create(
				Computer.NetworkAddress,
				param =>  Computer.SetNetworkAddress(param),
				"Computer_SetNetworkAddress"
				).Async().Build();

			Comment = ValueEditorFactory.Create(
				Computer.Comment,
				param => Computer.SetComment(param),
				"Computer_SetComment"
				).Async().Build();

			IsConfigured = ValueEditorFactory.Create
			(
				Computer.IsConfigured,
				param => Computer.SetIsConfigured(param),
				"Computer_SetIsConfigured"
			 ).Async().Build();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Holds the edited item; it is set once from the screen in the constructor and read by
		/// every editor and by IsConnected.
		/// </summary>
		private IComputer Computer
		{
			get; set;
		}

		public IValueEditor<string> NetworkAddress
		{
			get; private set;
		}

		public IValueEditor<string> HostIp
		{
			get; private set;
		}

		public IValueEditor<string> HostName
		{
			get; private set;
		}

		public IValueEditor<string> Comment
		{
			get; private set;
		}

		public IValueEditor<bool?> IsConfigured
		{
			get; private set;
		}

		/// <summary>
		/// Not an editor: each get returns the computer's own value, so the view can only display
		/// it.
		/// </summary>
		public IValue<bool?> IsConnected
		{
			get { return Computer.IsConnected; }
		}

		#endregion
	}

	#endregion
}
