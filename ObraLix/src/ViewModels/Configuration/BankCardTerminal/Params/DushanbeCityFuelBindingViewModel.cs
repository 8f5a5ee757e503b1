/*
 * Presents one fuel binding row: a read-only short name for the fuel kind the binding refers to by
 * GasKitFuelKindId, resolved through the fuel kind configurator, and an editor for the binding's
 * nullable integer DushanbeCityFuelId. All three constructor arguments are checked for null before
 * use, and the binding and configurator are kept for the name lookup.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class DushanbeCityFuelBindingViewModel : GkViewModelBase
	{
		private readonly IDushanbeCityFuel m_FuelBinding;
		private readonly IFuelKindConfigurator m_FuelKindConfigurator;

		public DushanbeCityFuelBindingViewModel(IDushanbeCityFuel FuelBinding,
			IFuelKindConfigurator FuelKindConfigurator, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("FuelBinding", FuelBinding);
			Catel.Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_FuelBinding = FuelBinding;
			m_FuelKindConfigurator = FuelKindConfigurator;

			DushanbeCityFuelBinding = ValueEditorFactory.Create(m_FuelBinding.DushanbeCityFuelId,
				param => m_FuelBinding.SetDushanbeCityFuel(param), "DushanbeCityFuel_SetDushanbeCityFuel").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValidatableValue<string> GasKitFuelName
		{
			// The lookup runs on every read, so the name follows the configurator's current items;
			// a missing kind yields the null object's ShortName rather than a null reference.
			get { return GetFuelKindOrNullObject(m_FuelBinding.GasKitFuelKindId.Value).ShortName; }
		}

		public IValueEditor<int?> DushanbeCityFuelBinding { get; private set; }

		/// <summary>
		/// Replaces a failed lookup with NullFuelKind.Instance so callers can read its members
		/// without checking for null.
		/// </summary>
		private IFuelKind GetFuelKindOrNullObject(Id<CFuelKind> FuelKindId)
		{
			IFuelKind fuelKind = m_FuelKindConfigurator.FindItem(FuelKindId);
			return fuelKind ?? NullFuelKind.Instance;
		}
	}
}
