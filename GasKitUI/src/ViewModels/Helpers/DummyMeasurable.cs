using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using CoreCli;
using CoreCs.Units.common.v2;

namespace GasKitUI.ViewModels.Helpers
{
	/// <summary>
	/// Обертка для создания экземпляра IMeasureble для дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	internal class DummyMeasurable : ModelBase, IMeasurable
	{
		#region Constructor

		public DummyMeasurable(double? Value, Measures Measure)
		{
			this.Value = Value;
			this.Measure = Measure;
		}

		#endregion

		public object Clone()
		{
			return null;
		}

		#region Implementation of ICanEditable

		public bool CanEdit { get; private set; }
		public bool IsEdited { get; private set; }

		#endregion

		#region Implementation of IValue<out double?>

		/// <summary>
		/// Значение.
		/// </summary>
		public double? Value { get; set; }

		/// <summary>
		/// Признак того, что текущее значение - оригинальное.
		/// </summary>
		public bool IsValueOriginal { get; set; }

		#endregion

		#region Implementation of IBaseMeasurable

		/// <summary>
		/// Отформатированное значение.
		/// </summary>
		public string FormattedValue { get; private set; }

		/// <summary>
		/// Точность отображения по умолчанию (задается строго в целых числах). 
		/// </summary>
		public int? DefaultDecimalPrecision { get; private set; }

		#endregion

		#region Implementation of ILimitable

		/// <summary>
		/// Минимально допустимое значение.
		/// </summary>
		public double? Min
		{
			get { return null; }
		}

		/// <summary>
		/// Максимально допустимое значение.
		/// </summary>
		public double? Max
		{
			get { return null; }
		}

		#endregion

		#region Implementation of IValidatableValue

		public event EventHandler ValueChanged;

		public event EventHandler ValidationResultUpdated;

		#endregion

		#region Implementation of IValidatable

		/// <summary>
		/// Результат валлидации.
		/// </summary>
		public IList<Result> ValidationResult { get; private set; }

		#endregion

		#region Implementation of IMeasurable

		public Measures Measure { get; set; }

		#endregion

		#region Implementation of ICanView

		public bool CanView { get; private set; }

		#endregion
	}
}
