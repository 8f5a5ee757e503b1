/*
 * Named results that callers take from Results (and Results.Common) rather than from Result.
 */
namespace CoreCli
{
    public static class Results
    {
        public static Result Ok { get { return new Result(ResCode.Ok); } }
        public static Result Success { get { return new Result(ResCode.Success); } }
        public static Result s_Common_Success { get { return new Result(ResCode.s_Common_Success); } }
        public static Result NotFound { get { return new Result(ResCode.NotFound); } }
        public static Result ParamNotPresent { get { return new Result(ResCode.ParamNotPresent); } }
        public static Result NullReference { get { return new Result(ResCode.NullReference); } }
        public static Result ValueIsNotSet { get { return new Result(ResCode.ValueIsNotSet); } }
        public static Result FeatureIsNotAccessable { get { return new Result(ResCode.FeatureIsNotAccessable); } }
        public static Result FuelPumpIsBusy { get { return new Result(ResCode.FuelPumpIsBusy); } }
        public static Result FiscalRegistry_OutcomeValueIsEmpty { get { return new Result(ResCode.FiscalRegistry_OutcomeValueIsEmpty); } }
        public static Result FiscalRegistry_OutcomeValueIsNegative { get { return new Result(ResCode.FiscalRegistry_OutcomeValueIsNegative); } }
        public static Result ScreenYouAreTryingToOpenWasRemoved { get { return new Result(ResCode.ScreenYouAreTryingToOpenWasRemoved); } }

        public static class Common
        {
            public static class Basic
            {
                public static Result Ok { get { return new Result(ResCode.Ok); } }
            }

            public static class Logical
            {
                public static Result WrongState { get { return new Result(ResCode.WrongState); } }
            }
        }
    }
}
