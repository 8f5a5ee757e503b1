/*
 * Lists report forms through the generic items configurator base. It adds a command that navigates
 * to the report sorting screen and orders items by each form's priority.
 */
using System.Collections.Generic;
using LibCsMvvm.Commands;
using CoreCs.Comparers;
using ObraLix.Screens.Configuration.ReportForm;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Collections;
using ObraLix.Models.Configuration.ReportForm;

namespace ObraLix.ViewModels.Configuration.ReportForm
{
	public class ReportFormConfiguratorViewModel : ItemsConfiguratorViewModel<IReportForm, CReportForm>
	{
		public ReportFormConfiguratorViewModel
		(
			IReportFormConfiguratorScreen Screen,
			IGasKitNavigation GasKitNavigation,
			IGkCommandFactory GkCommandFactory,
			IDispatcherService DispatcherService
		) 
		: base 
		(
			Screen, 
			GasKitNavigation, 
			GkCommandFactory, 
			DispatcherService
		)
		{
			RegisterCommand
			(
				OpenReportFormSorting = GkCommandFactory.CreateNavigationCommand("Configuration/Reports/Sorting")
			);
		}

		#region properties

		public ICommand OpenReportFormSorting{get;private set;}

		#endregion

		#region methods

		protected override IComparer<IConfiguratorModelContext<IReportForm, CReportForm>> GetItemsComparer()
		{
			// Wraps ReportComparer so the base sorts list entries by comparing their Model report
			// forms.
			return new CustomComparer<IConfiguratorModelContext<IReportForm, CReportForm>>(ReportComparer);
		}

		#endregion

		private int ReportComparer(IConfiguratorModelContext<IReportForm, CReportForm> Report1, IConfiguratorModelContext<IReportForm, CReportForm> Report2)
		{
			// A new priority comparer is created for every comparison; the result is whatever
			// ReportFormCompaperByPriority returns for the two models.
			return new ReportFormCompaperByPriority().Compare(Report1.Model, Report2.Model);
		}
	}
}
