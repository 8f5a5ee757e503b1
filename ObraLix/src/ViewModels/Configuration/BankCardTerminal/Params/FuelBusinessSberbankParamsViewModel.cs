/*
 * Builds the editing surface for the fuel business Sberbank terminal params: one editor per
 * setting, eleven in all, nine typed string and two typed bool?. Each editor comes from the same
 * factory call, taking the model's current value, a lambda that forwards an edited value to the
 * model's matching setter, and a label made of the FuelBusinessSberbank prefix and the setter
 * name. All of them are built with background async mode. This class writes to the model only
 * through those setter lambdas. The editors are assigned once here and only read afterward, since
 * their setters are private.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class FuelBusinessSberbankParamsViewModel : GkViewModelBase
	{
		private readonly IFuelBusinessSberbankParams m_Params;

		public FuelBusinessSberbankParamsViewModel(IFuelBusinessSberbankParams Params, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;

			PathToPilotLibrary = ValueEditorFactory.
				Create(Params.PathToPilotLibrary, param => Params.SetPathToPilotLibrary(param), "FuelBusinessSberbank_SetPathToPilotLibrary").
				Async(EditorAsyncMode.Background).Build();
			// The main and reserve services each get a separate URL editor and SSL editor; the SSL
			// settings are plain strings here, not flags.
			FuelBusinessSberbankServiceUrl = ValueEditorFactory.Create(Params.FuelBusinessSberbankServiceUrl,
				param => Params.SetFuelBusinessSberbankServiceUrl(param), "FuelBusinessSberbank_SetFuelBusinessSberbankServiceUrl").
				Async(EditorAsyncMode.Background).Build();
			FuelBusinessSberbankServiceSsl = ValueEditorFactory.Create(Params.FuelBusinessSberbankServiceSsl,
				param => Params.SetFuelBusinessSberbankServiceSsl(param), "FuelBusinessSberbank_SetFuelBusinessSberbankServiceSsl").
				Async(EditorAsyncMode.Background).Build();
			ReserveServiceUrl = ValueEditorFactory.Create(Params.ReserveServiceUrl,
				param => Params.SetReserveServiceUrl(param), "FuelBusinessSberbank_SetReserveServiceUrl").
				Async(EditorAsyncMode.Background).Build();
			ReserveServiceSsl = ValueEditorFactory.Create(Params.ReserveServiceSsl,
				param => Params.SetReserveServiceSsl(param), "FuelBusinessSberbank_SetReserveServiceSsl").
				Async(EditorAsyncMode.Background).Build();
			HostId = ValueEditorFactory.Create(Params.HostId,
				param => Params.SetHostId(param), "FuelBusinessSberbank_SetHostId").
				Async(EditorAsyncMode.Background).Build();
			// The three bank identifiers are separate string editors with no cross-field check in
			// this class, so each one is saved on its own.
			BankAcquireID = ValueEditorFactory.Create(Params.BankAcquireID,
				param => Params.SetBankAcquireID(param), "FuelBusinessSberbank_SetBankAcquireID").
				Async(EditorAsyncMode.Background).Build();
			BankMerchantID = ValueEditorFactory.Create(Params.BankMerchantID,
				param => Params.SetBankMerchantID(param), "FuelBusinessSberbank_SetBankMerchantID").
				Async(EditorAsyncMode.Background).Build();
			BankTerminalID = ValueEditorFactory.Create(Params.BankTerminalID,
				param => Params.SetBankTerminalID(param), "FuelBusinessSberbank_SetBankTerminalID").
				Async(EditorAsyncMode.Background).Build();
			// Both flags are bool?, so an editor can carry an unset value besides true and false.
			UseSetGUIHandlers = ValueEditorFactory.Create(Params.UseSetGUIHandlers,
				param => Params.SetUseSetGUIHandlers(param), "FuelBusinessSberbank_SetUseSetGUIHandlers").
				Async(EditorAsyncMode.Background).Build();
			PassCardHashForStorno = ValueEditorFactory.Create(Params.PassCardHashForStorno,
				param => Params.SetPassCardHashForStorno(param), "FuelBusinessSberbank_SetPassCardHashForStorno").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValueEditor<string> PathToPilotLibrary { get; private set; }
		public IValueEditor<string> FuelBusinessSberbankServiceUrl { get; private set; }
		public IValueEditor<string> FuelBusinessSberbankServiceSsl { get; private set; }
		public IValueEditor<string> ReserveServiceUrl { get; private set; }
		public IValueEditor<string> ReserveServiceSsl { get; private set; }
		public IValueEditor<string> HostId { get; private set; }
		public IValueEditor<string> BankAcquireID { get; private set; }
		public IValueEditor<string> BankMerchantID { get; private set; }
		public IValueEditor<string> BankTerminalID { get; private set; }
		public IValueEditor<bool?> UseSetGUIHandlers { get; private set; }
		public IValueEditor<bool?> PassCardHashForStorno { get; private set; }
	}
}
