/*
 * Exposes a Shelf pump's density, pressure-request flag and keyboard dose flag as asynchronous
 * value editors, each starting from the current parameter value and writing back through the
 * matching setter.
 */
using System;

using ObraLix.Models.Configuration.FuelPump.Params;

using CoreCs.Values.common;
using CoreCs.Values.common.ValueEditor;
namespace ObraLix.ViewModels.Configuration.FuelPump.Params
	{
	public class ShelfParamsViewModel: GkViewModelBase
		{
		private IShelfParams m_Params;

		public ShelfParamsViewModel (IShelfParams Params, IValueEditorFactory ValueEditorFactory)
			{
			Catel.Argument.IsNotNull ("Params", Params);
			Catel.Argument.IsNotNull ("ValueEditorFactory", ValueEditorFactory);

			m_Params = Params;

			// Each editor is built the same way: the current IValue, a lambda forwarding the
			// edited value to its setter, an operation name, then Async() and Build().
			Density = ValueEditorFactory.Create (Params.Density, param => Params.SetDensity (param), "Shelf_SetDensity")
				.Async ().Build ();

			IsRequestPressure = ValueEditorFactory.Create (Params.IsRequestPressure, param => Params.SetIsRequestPressure (param),
				"Shelf_SetIsRequestPressure")
				.Async ().Build ();

			IsUseDozeFromKeyboard = ValueEditorFactory.Create (Params.IsUseDozeFromKeyboard, param => Params.SetIsUseDozeFromKeyboard (param),
				"Shelf_SetIsUseDozeFromKeyboard")
				.Async ().Build ();
			}

		public IValueEditor<UInt32?> Density {get; private set;}
		public IValueEditor<Boolean?> IsRequestPressure {get; private set;}
		public IValueEditor<Boolean?> IsUseDozeFromKeyboard {get; private set;}
		}
	}
