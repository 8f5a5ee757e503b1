/*
 * A binding converter that wraps any IValidatable value in a ValidationHelper on the way to the
 * target and unwraps it on the way back. Other values pass through both ways unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using JetBrains.Annotations;

namespace LibCsControls.Common
{
	public class ValidationSourceConverter: IValueConverter
	{
		#region ValueConverters Members

		public object Convert([NotNull] object Value, [NotNull] Type TargetType, [CanBeNull] object Parameter, [NotNull] CultureInfo Culture)
		{
			bool isIValidatable = Value is IValidatable;
			if (isIValidatable == false)
			{
				return Value;
			}
			// A new helper is made on every conversion; ConvertBack recovers the wrapped object
			// through ValidationSource.
			return new ValidationHelper(Value as IValidatable);
		}

		public object ConvertBack([NotNull] object Value, [NotNull] Type TargetType, [CanBeNull] object Parameter, [NotNull] CultureInfo Culture)
		{
			ValidationHelper helper = Value as ValidationHelper;
			return helper != null ? helper.ValidationSource : Value;
		}

		#endregion
	}
}
