/*
 * Changes the marker type of a MeasureData from TSrc to TDst by calling CastTo.
 */
namespace CoreCs.Units.common.v2.concrete
{
    public static class MeasureDataConverterExtensions
    {
        public static MeasureData<TDst> Convert<TDst, TSrc>(this MeasureData<TSrc> Value)
        {
            return Value.CastTo<TDst>();
        }
    }
}
