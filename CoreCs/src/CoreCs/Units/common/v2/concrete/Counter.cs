using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;

namespace CoreCs.Units.common.v2.concrete
{
    /// <summary>
    ///     Concrete unit to work with counter values
    /// </summary>
    public class Counter : Measurable<ICounter>, ICounter { }
}
