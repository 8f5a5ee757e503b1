/*
 * Stands for a pay mode with no parameters: Update does nothing and GetValidators hands back one
 * shared empty array.
 */
#region Using directives

using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using System.Collections.Generic;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    /// <summary>
    ///     Внутренняя модель параметров типа оплаты <see cref="CL_SQL_Data.PayModeFiles.PMSimpleCash.CPMSimpleCash" />
    /// </summary>
    public class SimpleCashParams : ParamsBase, ISimpleCashParamsUpdatable
    {
        #region Fields

        /// <summary>
        /// Static and empty, so every instance returns the same array and there is nothing to
        /// validate.
        /// </summary>
        private static readonly IValidatable[] m_ValidatorsSimpleCash =
            {
            };

        #endregion

        #region Methods

        public void Update() {}

        public override IEnumerable<IValidatable> GetValidators()
        {
            return m_ValidatorsSimpleCash;
        }

        #endregion
    }
}
