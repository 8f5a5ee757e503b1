/*
 * Exposes four yes/no settings of a fuel-pump model as editors, and the constructor builds each
 * one the same way. The factory gets the model's current value, a lambda that passes an edited
 * value to the matching model setter, and a string key, and each builder is finished with Async()
 * and Build(). No field keeps the model, so it is held only inside the four setter lambdas.
 */
using Catel.IoC;
using VelveTo;
using VelveTo.Configurator;
using CoreCs.Collections;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCommonCs.Values.ValueEditor.factories;
using Catel;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
	/// <summary>
	/// Параметры ТРК "Ливны"
	/// </summary>
	public class LivnyParamsViewModel : GkViewModelBase
	{
		#region Конструкторы

        public LivnyParamsViewModel(ILivnyParams Params, IValueEditorFactory ValueEditorFactory)
		{
            // Catel's Argument.IsNotNull throws ArgumentNullException, so a null argument stops
            // construction before any factory call.
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            // Each key is "Livny_" followed by the name of the setter it wraps. When adding or
            // copying a block, keep its value, setter and key pointing at the same setting.
            this.IsIgnoreNozzleSensor =
                ValueEditorFactory.Create(
                    Params.IsIgnoreNozzleSensor,
                    param => Params.SetIsIgnoreNozzleSensor(param),
                    "Livny_SetIsIgnoreNozzleSensor")
                .Async()
                .Build();
            this.IsDontSendResumeOnMotor =
                ValueEditorFactory.Create(
                    Params.IsDontSendResumeOnMotor,
                    param => Params.SetIsDontSendResumeOnMotor(param),
                    "Livny_SetIsDontSendResumeOnMotor")
                .Async()
                .Build();
            this.IsSendOrderOnDownNozzle =
                ValueEditorFactory.Create(
                    Params.IsSendOrderOnDownNozzle,
                    param => Params.SetIsSendOrderOnDownNozzle(param),
                    "Livny_SetIsSendOrderOnDownNozzle")
                .Async()
                .Build();
            this.IsInverseNozzle =
                ValueEditorFactory.Create(
                    Params.IsInverseNozzle,
                    param => Params.SetIsInverseNozzle(param),
                    "Livny_SetIsInverseNozzle")
                .Async()
                .Build();
		}
		#endregion
		#region Публичные свойства
		/// <summary>
		/// The type is bool?, so an editor can hold no value as well as true or false.
		/// </summary>
		public IValueEditor<bool?> IsDontSendResumeOnMotor { get; private set; }

        /// <summary>
		/// Признак проигнорировать датчик пистолета
		/// </summary>
		public IValueEditor<bool?> IsIgnoreNozzleSensor { get; private set; }

        public IValueEditor<bool?> IsSendOrderOnDownNozzle { get; private set; }

        public IValueEditor<bool?> IsInverseNozzle { get; private set; }
		#endregion
	}
}
