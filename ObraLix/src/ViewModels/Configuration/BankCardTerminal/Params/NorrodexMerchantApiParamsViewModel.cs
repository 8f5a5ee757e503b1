/*
 * Turns the Norrodex merchant API params model into five editors: service URL, SSL setting,
 * terminal number and secret key as strings, and operation timeout as uint?. Each is seeded from
 * the model's current value, forwards edits to the matching setter through a lambda, and is built
 * with background async mode.
 */
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
	public class NorrodexMerchantApiParamsViewModel : GkViewModelBase
	{
		public NorrodexMerchantApiParamsViewModel(INorrodexMerchantApiParams Params, IValueEditorFactory ValueEditorFactory)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			NorrodexServiceUrl = ValueEditorFactory.
				Create(Params.NorrodexServiceUrl, param => Params.SetNorrodexServiceUrl(param), "NorrodexMerchantApi_SetNorrodexServiceUrl").
				Async(EditorAsyncMode.Background).Build();
			NorrodexServiceSsl = ValueEditorFactory.
				Create(Params.NorrodexServiceSsl, param => Params.SetNorrodexServiceSsl(param), "NorrodexMerchantApi_SetNorrodexServiceSsl").
				Async(EditorAsyncMode.Background).Build();
			NorrodexTerminalNumber = ValueEditorFactory.
				Create(Params.NorrodexTerminalNumber, param => Params.SetNorrodexTerminalNumber(param), "NorrodexMerchantApi_SetNorrodexTerminalNumber").
				Async(EditorAsyncMode.Background).Build();
			// The secret key takes the same path as the other strings; nothing in this class masks
			// or transforms the value before it reaches SetNorrodexSecretKey.
			NorrodexSecretKey = ValueEditorFactory.
				Create(Params.NorrodexSecretKey, param => Params.SetNorrodexSecretKey(param), "NorrodexMerchantApi_SetNorrodexSecretKey").
				Async(EditorAsyncMode.Background).Build();
			// Being uint?, the timeout cannot hold a negative value and may be null; no range
			// check happens here, so zero passes through unchanged.
			NorrodexOperationTimeout = ValueEditorFactory.
				Create(Params.NorrodexOperationTimeout, param => Params.SetNorrodexOperationTimeout(param), "NorrodexMerchantApi_SetNorrodexOperationTimeout").
				Async(EditorAsyncMode.Background).Build();
		}

		public IValueEditor<string> NorrodexServiceUrl { get; private set; }
		public IValueEditor<string> NorrodexServiceSsl { get; private set; }
		public IValueEditor<string> NorrodexTerminalNumber { get; private set; }
		public IValueEditor<string> NorrodexSecretKey { get; private set; }
		public IValueEditor<uint?> NorrodexOperationTimeout { get; private set; }
	}
}
