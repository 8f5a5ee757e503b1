/*
 * Read-only list row for one PIN pad, exposing its id, driver protocol, number and user comment
 * straight from the base's Item. The base also receives the PIN pad's ModuleId, the module
 * configurator, the command factory and a false flag.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.PinPad;
using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.PinPad
{
	public class PinPadListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<IPinPad, CPinPad>
	{
		#region constructor

		public PinPadListItemViewModel
		(
			IConfiguratorModelContext<IPinPad, CPinPad> PinPad,
			IModuleConfigurator ModuleConfigurator,
			IGkCommandFactory GkCommandFactory
		) : base(PinPad, GkCommandFactory, PinPad.Model.ModuleId, ModuleConfigurator, false)
		{
		}

		#endregion

		#region methods

		public Id<CPinPad> Id
		{
			get { return Item.Id; }
		}

		public IValue<TPinPadProtocols?> Protocol
		{
			get { return Item.DriverProtocol; }
		}

		public IValue<Num<CPinPad>> Num
		{
			get { return Item.Num; }
		}

		public IValue<string> UserComment
		{
			get { return Item.UserComment; }
		}
		#endregion
	}
}
