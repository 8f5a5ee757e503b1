using System;

namespace LibCoreCli.Types
{
	public unsafe class CRoundDoubleHelper
	{
		public CRoundDoubleHelper()
		{
		}

		/// <summary>
		/// Rounds Value to Precision decimal digits (a negative Precision rounds to tens, hundreds, ...),
		/// halves away from zero. Precisions outside -10..10 leave the value as it is. Values that
		/// decimal holds exactly enough are rounded as decimals, so 0.285 gives 0.29.
		/// </summary>
		public static double RoundDoubleValueByPrecision(double Value, int Precision)
		{
			if (Precision < -10 || Precision > 10 || double.IsNaN(Value) || double.IsInfinity(Value))
				return Value;
			if (Precision >= 0 && Math.Abs(Value) < 1e15)
				return (double)Math.Round((decimal)Value, Precision, MidpointRounding.AwayFromZero);
			double Scale = Math.Pow(10, Precision);
			return Math.Round(Value * Scale, MidpointRounding.AwayFromZero) / Scale;
		}
	}
}
