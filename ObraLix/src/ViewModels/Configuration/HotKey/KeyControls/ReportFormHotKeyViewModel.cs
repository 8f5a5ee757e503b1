/*
 * View model that shows the title of the report form a hot key entry points to. A mapper keyed by
 * the entry's Key works over the report form configurator's items and is given
 * NullReportForm.Instance as its default. Its callback copies the chosen form's Title into
 * ReportFormTitle.
 */
using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.ReportForm;

namespace ObraLix.ViewModels.Configuration.HotKey.KeyControls
	{
	public class ReportFormHotKeyViewModel: GkViewModelBase
		{

		/// <summary>
		/// Despite its name, this registration is built from the expression for ReportFormTitle,
		/// and that property reads and writes through it.
		/// </summary>
		public static readonly PropertyData ReportFormNameProperty = 
			RegisterProperty<ReportFormHotKeyViewModel, IValue<string>>(model => model.ReportFormTitle);

		private readonly ObservableCollectionItemIdMapper<IReportForm, CoreCs.BaseTypes.CReportForm> m_ReportFormMapper;

		public ReportFormHotKeyViewModel (IReportFormHotKeyEntry HotKeyEntry, IReportFormConfigurator ReportFormConfigurator)
			{
			Catel.Argument.IsNotNull ("HotKeyEntry", HotKeyEntry);
			Catel.Argument.IsNotNull ("ReportFormConfigurator", ReportFormConfigurator);

			// The callback assigns the report's Title IValue itself, so the view binds to the
			// form's own title value.
			m_ReportFormMapper = new ObservableCollectionItemIdMapper<IReportForm, CReportForm>
				(HotKeyEntry.Key, NullReportForm.Instance,
					Report => ReportFormTitle = Report.Title, ReportFormConfigurator.Items);

			// Registering the mapper ties its disposal to this view model.
			RegisterDisposable (m_ReportFormMapper); 
			}

		#region properties

		public IValue<string> ReportFormTitle
			{
			get {return GetValue<IValue<string>>(ReportFormNameProperty);}
			private set { SetValue(ReportFormNameProperty, value); }
			}
		#endregion
		}
	}
