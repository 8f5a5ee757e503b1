/*
 * List-item view model for one report form. Id, Name and UserComment are read from the item on
 * every get. ReportClassName is filled in by a mapper that looks up the form's Class through the
 * report configurator.
 */
namespace ObraLix.ViewModels.Configuration.ReportForm
{
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Common;
	using ObraLix.Models.Configuration.ReportForm;
	using ObraLix.ViewModels.Commands.factories;

	#region Class: ReportFormListItemViewModel

	public class ReportFormListItemViewModel
		: ConfiguratorModelListItemViewModelBase<IReportForm, CReportForm>
	{

		#region Constructors

		public ReportFormListItemViewModel
		(
			IConfiguratorModelContext<IReportForm, CReportForm> ReportForm,
			IReportConfigurator ReportConfigurator,
			IGkCommandFactory GkCommandFactory
		)
			: base(ReportForm, GkCommandFactory, false)
		{
			Catel.Argument.IsNotNull(
				"ReportConfigurator", ReportConfigurator
				);

			// The mapper follows Item.Class, is also given NullReport.Instance, and sets
			// ReportClassName to the current report's Title each time it calls back. Registering
			// it ties its disposal to this view model.
			RegisterDisposable(
				new ItemsCollectionBasedItemMapper<IReport, CReport>(
					Item.Class,
					NullReport.Instance,
					CurrentReport => ReportClassName = CurrentReport.Title,
					ReportConfigurator
					)
				);
		}

		#endregion

		#region Public properties

		public Id<CReportForm> Id
		{
			get
			{
				return Item.Id;
			}
		}

		public IValue<string> Name
		{
			get
			{
				return Item.Title;
			}
		}

		public IValue<string> UserComment
		{
			get
			{
				return Item.Description;
			}
		}

		/// <summary>
		/// Set only by the mapper callback, to the report's Title value rather than a copied
		/// string.
		/// </summary>
		public IValue<string> ReportClassName
		{
			get; private set;
		}

		#endregion
	}

	#endregion
}
