/*
 * Exposes the Dushanbe City params model to the view: an editor for the library path and one for
 * the nullable PrintAuthTransReports flag, both seeded from the model and writing back through its
 * setters, plus the model's fuel kind binding collection passed through as is.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;
using System.Collections.ObjectModel;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class DushanbeCityParamsViewModel : GkViewModelBase
	{
		private readonly IDushanbeCityParams m_Params;

		public DushanbeCityParamsViewModel(IDushanbeCityParams Params, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;

			LibraryPath = ValueEditorFactory.Create(Params.LibraryPath, param => Params.SetLibraryPath(param), "DushanbeCity_SetLibraryPath").
				Async(EditorAsyncMode.Background).Build();
			PrintAuthTransReports = ValueEditorFactory.
				Create(Params.PrintAuthTransReports, param => Params.SetPrintAuthTransReports(param), "DushanbeCity_SetPrintAuthTransReports").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValueEditor<string> LibraryPath { get; private set; }
		public IValueEditor<bool?> PrintAuthTransReports { get; private set; }

		/// <summary>
		/// Returns whatever collection the model property yields, unwrapped, so its items are the
		/// model's IDushanbeCityFuel objects, not DushanbeCityFuelBindingViewModel instances.
		/// </summary>
		public ObservableCollection<IDushanbeCityFuel> FuelKindBindings
		{
			get { return m_Params.FuelKindBindings; }
		}
	}
}
