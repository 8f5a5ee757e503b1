/*
 * Two contracts: one exposes an observable nullable Result for data validity, plus a setter that
 * returns a Result. The other exposes one parameterless update call.
 */
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public interface ICorrection12ChequeDataValid
    {
        IValue<Result?> DataValid { get; }

        Result SetDataValid( Result? DataValidValue );
    }

    public interface IUpdateCorrection12ChequeDataValid
    {
        void UpdateCorrection12ChequeDataValid();
    }
}
