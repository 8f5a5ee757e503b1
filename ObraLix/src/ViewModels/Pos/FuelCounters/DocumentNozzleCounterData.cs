/*
 * Holds a document nozzle in an observable object, and Nozzle can be replaced after construction.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using ObraLix.Models.Pos.FuelCounterDocument;

	public class DocumentNozzleCounterData : ObservableObjectBase
	{
		public DocumentNozzleCounterData(IDocumentNozzle Nozzle)
		{
			this.Nozzle = Nozzle;
		}

		public IDocumentNozzle Nozzle { get; set; }
	}
}
