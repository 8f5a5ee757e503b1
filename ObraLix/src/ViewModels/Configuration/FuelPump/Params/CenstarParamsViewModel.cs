/*
 * Exposes a Censtar pump's control channel as an asynchronous value editor, starting from
 * Params.ControlChannel and writing edits back through SetControlChannel.
 */
using System;

using ObraLix.Models.Configuration.FuelPump.Params;

using CoreCs.Values.common;
using CoreCs.Values.common.ValueEditor;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
	{
	public class CenstarParamsViewModel: GkViewModelBase
		{
		private ICenstarParams m_Params;

		public CenstarParamsViewModel (ICenstarParams Params, IValueEditorFactory ValueEditorFactory)
			{
			Catel.Argument.IsNotNull ("Params", Params);
			Catel.Argument.IsNotNull ("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;

			// The string names the editor's operation; Async() is applied before Build().
			ControlChannel = ValueEditorFactory.Create (Params.ControlChannel, param => Params.SetControlChannel (param),
				"Censtar_SetControlChannel")
				.Async ().Build ();
			}

		public IValueEditor<UInt32?> ControlChannel {get; private set;}
		}
	}
