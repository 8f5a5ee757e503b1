/*
 * Supplies an IParams with nothing to configure: Update does nothing and WidthDisp holds a width
 * of zero.
 */
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.TradeDisplay.Params;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.TradeDisplay;

namespace ObraLixImpl.Models.Configuration.TradeDisplay.impl.Params
{
	public class NullParams : Catel.Data.ModelBase, IParams
    {
        #region constructors

        public NullParams() : base()
        {
            // Width starts at 0 rather than null, so reading WidthDisp.Value gives a number.
            WidthDisp = new ValidatableValue<uint?>() { Value = 0 };
        }

        #endregion

        #region methods

        public void Update()
        { }

        #endregion

        #region properties


        public IValidatableValue<uint?> WidthDisp { get; private set; }

        #endregion
    }
}
