/*
 * Holds one validity result for correction cheque data in a dispatcher-backed editable value that
 * starts at Result.Succeeded. SetDataValid overwrites it, null included, and always reports
 * success. DataValid hands out that same object, so its readers see every change.
 */
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class Correction12ChequeDataValid : ICorrection12ChequeDataValid
    {
        private readonly DispatcherEditableValue<Result?> m_ChequeDataValid = new DispatcherEditableValue<Result?>();

        public Correction12ChequeDataValid()
        {
            m_ChequeDataValid.Value = Result.Succeeded;
        }

        public IValue<Result?> DataValid
        {
            get { return m_ChequeDataValid; }
        }

        public Result SetDataValid(Result? DataValidValue)
        {
            m_ChequeDataValid.Value = DataValidValue;
            return Result.Succeeded;
        }
    }
}
