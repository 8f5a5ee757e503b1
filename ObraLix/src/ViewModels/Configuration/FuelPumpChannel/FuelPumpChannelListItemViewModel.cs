/*
 * Exposes one fuel pump channel as a list row, forwarding each column straight to the model's
 * observable values, so changes in the model show without extra wiring.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.FuelPumpChannel
{
	public class FuelPumpChannelListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<IFuelPumpChannel, CPumpChannel>
	{
		/// <summary>
		/// The module id is read from the channel model once, at construction, and handed to the
		/// base together with the module configurator.
		/// </summary>
		public FuelPumpChannelListItemViewModel(IConfiguratorModelContext<IFuelPumpChannel, CPumpChannel> FuelPumpChannel, IModuleConfigurator ModuleConfigurator,
		  IGkCommandFactory GkCommandFactory) : base(FuelPumpChannel, GkCommandFactory, FuelPumpChannel.Model.ModuleId, ModuleConfigurator, false)
		{
		}

		public Id<CPumpChannel> Id
		{
			get { return Item.Id; }
		}

		public IValue<TPumpProtocols?> Protocol
		{
			get { return Item.Protocol; }
		}

		public IValue<uint?> ComPortNumber
		{
			get { return Item.ComPortNumber; }
		}

		public IValue<string> UserComment
		{
			get { return Item.UserComment; }
		}

		public IValue<string> NetworkAddress
		{
			get { return Item.NetworkAddress; }
		}

	  public IValue<TChannelType?> ChannelType
	  {
      get { return Item.ChannelType; }
	  }
	}
}
