using CoreCs.Units.common.v2;

namespace VelveTo.Common
{
    /// <summary>
    /// The station currency. Money values that the native side keeps in the station currency carry no
    /// currency of their own (CMoneyConverter gives them Measures.Undefined); the UI chief sets the
    /// currency of the work place configuration here (CUiChiefCli.SetSystemCurrency).
    /// </summary>
    public static class UndefinedMeasurableHelper
    {
        private static Measures s_Currency = Measures.Undefined;

        public static void SetCurrency(Measures Currency)
        {
            s_Currency = Currency;
        }

        public static Measures GetCurrency()
        {
            return s_Currency;
        }
    }
}
