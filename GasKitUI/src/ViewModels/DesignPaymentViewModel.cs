using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2;
using GasKitUI.ViewModels.Helpers;
using Catel.MVVM;

namespace GasKitUI.ViewModels
{
	/// <summary>
	/// UI-дизайнер для визуального элемента отображения информации о конкретной оплате для корзины продажи GasKit (не оплачены или суммы не достаточно).
	/// </summary>
	/// <remarks>
	/// Данной класс необходим только для дизайнеров wpf-представлений и не предназначается для функционального использования.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	internal class DesignPaymentViewModel
	{
		#region Public Properties

		/// <summary>
		/// Дизайнерская обертка. Название платежной системы.
		/// </summary>
		public DummyValue<string> PaymentName { get; set; }

		/// <summary>
		/// Дизайнерская обертка. Сумма оплаты.
		/// </summary>
		public DummyMeasurableEditor PaymentSum { get; set; }

		/// <summary>
		/// Команда закрытия формы оплаты.
		/// </summary>
		public Command  Deactivate { get; private set; }

        public Measures MeasureUnit { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="Name">Название вида оплаты.</param>
		/// <param name="Sum">Оплаченная сумма.</param>
		public DesignPaymentViewModel(string Name, double Sum)
		{
			PaymentName = new DummyValue<string>(Name);
			PaymentSum = new DummyMeasurableEditor(Sum);
            MeasureUnit = Measures.Amount;
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		public DesignPaymentViewModel() : this("нал", 22)
		{

		}

		#endregion
	}
}
