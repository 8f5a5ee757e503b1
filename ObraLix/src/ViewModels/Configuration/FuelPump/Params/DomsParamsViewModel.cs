/*
 * Exposes the Doms-specific fuel pump parameters to the view as five value editors. Each editor is
 * built from the IDomsParams value it shows, plus a lambda that calls the matching Set method, so
 * edits in the view flow back into the model. Every editor uses EditorAsyncMode.AsyncCallerThread.
 * All five are assigned only here in the constructor, because their setters are private.
 */
using System;

using Catel.Data;
using Catel.MVVM;

using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

using LibCommonCs.Values.ValueEditor.factories;

using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params {
	/// <summary>Параметры специфичные для Doms.</summary>
	public class DomsParamsViewModel : GkViewModelBase {

		private readonly IDomsParams m_Params;

		/// <summary>
		/// Catel.Argument.IsNotNull throws ArgumentNullException on a null argument, so no editor
		/// is built unless both arguments are present.
		/// </summary>
		public DomsParamsViewModel(IDomsParams Params, IValueEditorFactory ValueEditorFactory) {
			Catel.Argument.IsNotNull("Params", Params);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;
			IValueEditorFactory factory = ValueEditorFactory;

			// Create receives the current model value, the write-back lambda and a string name for
			// the operation. The builder chain Async then Build turns that into the editor.
			DomsIP = factory.Create<string>(Params.DomsIP, param => Params.SetDomsIP(param), "Doms_SetDomsIP")
							.Async(EditorAsyncMode.AsyncCallerThread)
							.Build();

			PosPassword = factory.Create<string>(Params.PosPassword, param => Params.SetPosPassword(param), "Doms_SetPosPassword")
							     .Async(EditorAsyncMode.AsyncCallerThread)
							     .Build();

			// The three numeric parameters are uint?, so an editor can hold no value as well as a
			// number, and that nullable value is passed straight to the model setter.
			CountryCode = factory.Create<uint?>(Params.CountryCode, param => Params.SetCountryCode(param), "Doms_SetCountryCode")
							     .Async(EditorAsyncMode.AsyncCallerThread)
							     .Build();

			PosId = factory.Create<uint?>(Params.PosId, param => Params.SetPosId(param), "Doms_SetPosId")
							     .Async(EditorAsyncMode.AsyncCallerThread)
							     .Build();

			PriceGroupId = factory.Create<uint?>(Params.PriceGroupId, param => Params.SetPriceGroupId(param), "Doms_SetPriceGroupId")
							     .Async(EditorAsyncMode.AsyncCallerThread)
							     .Build();
		}

		public IValueEditor<string> DomsIP { get; private set; }

		public IValueEditor<string> PosPassword { get; private set; }

		public IValueEditor<UInt32?> CountryCode { get; private set; }

		public IValueEditor<UInt32?> PosId { get; private set; }

		public IValueEditor<UInt32?> PriceGroupId { get; private set; }
	}
}
