using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.Sales.Notifications.Params;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
	[ExcludeFromCodeCoverage]
	internal class DesignSolroZoCardsBonusParamViewModel : BaseParamsDesignViewModel
	{
		#region Funtional

		/// <summary>
		/// С клавиатуры введенный ПИН код карты.
		/// </summary>
		public IValueEditor<string> EnteredPin { get; private set; }

		/// <summary>
		/// С клавиатуры введенная сумма начисления бонусов в руб.
		/// </summary>
		public ISumEditor EnteredBonusAmount { get; private set; }

		/// <summary>
		/// Фокус установлен в поле ввода ПИН-кода.
		/// </summary>
		public IValue<bool> IsEnteredPinFocused { get; private set; }

		/// <summary>
		/// Фокус установлен в поле ввода суммы бонусов.
		/// </summary>
		public IValue<bool> IsEnteredBonusAmountFocused { get; private set; }

		/// <summary>
		/// Запрашиваемый номер карты.
		/// </summary>
		public IValue<string> CardNumber { get; private set; }

		/// <summary>
		/// Код результата запроса проверки пина/статуса/начисления.
		/// </summary>
		public IValue<Result?> LastResult { get; private set; }

		/// <summary>
		/// Оставшееся количество попыток ввода пинкода
		/// </summary>
		public IValue<uint> RestAttempts { get; private set; }
	
		public ISum MaxBonusCount { get; private set; }

		#endregion

	}
}
