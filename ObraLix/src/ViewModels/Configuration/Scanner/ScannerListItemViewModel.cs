/*
 * Exposes one scanner's id, number, protocol and user comment as list-row properties, and passes
 * the model's ModuleId and the module configurator to the base class. Each property reads the
 * current item, so the row shows the model's live values.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.Scanner
{
	public class ScannerListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<IScanner, CScanner>
	{
		#region Конструктор

        public ScannerListItemViewModel(IConfiguratorModelContext<IScanner, CScanner> Scanner,
			IModuleConfigurator ModuleConfigurator,
			IGkCommandFactory GkCommandFactory)
			: base(Scanner, GkCommandFactory, Scanner.Model.ModuleId, ModuleConfigurator)
		{}

		#endregion

		#region Свойства

		public Id<CScanner> Id { get { return Item.Id; } }
		public IValue<string> ScannerComment { get { return Item.UserComment; } }
        public IValue<TScannerProtocols?> Protocol { get { return Item.Protocol; } }
		public IValue<Num<CScanner>> Num { get { return Item.Num; } }

		#endregion
	}
}
