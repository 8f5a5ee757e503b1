/*
 * Stores a one-time copy of a fiscal register's driver protocol, status and both workplace binding
 * flags, read through GetVal in the constructor, so later property reads return those stored
 * values.
 */
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;

namespace ObraLix.ViewModels.Helpers.impl
{
    public struct FiscalRegData
    {
        /// <summary>
        /// The this() call initializes every field first, which lets the constructor assign the
        /// auto-properties of this struct.
        /// </summary>
        public FiscalRegData(IFiscalReg FiscalReg) : this()
        {
            DriverProtocol = FiscalReg.DriverProtocol.GetVal();
            FrStatus = FiscalReg.FrStatus.GetVal();
            IsMyWorkPlaceExplicitBinding = FiscalReg.IsMyWorkPlaceExplicitBinding.GetVal();
            IsMyWorkPlaceImplicitBinding = FiscalReg.IsMyWorkPlaceImplicitBinding.GetVal();
        }

        public TDriverProtocol DriverProtocol { get; private set; }

        public FiscalRegStates FrStatus { get; private set; }

        public bool IsMyWorkPlaceExplicitBinding { get; private set; }

        public bool IsMyWorkPlaceImplicitBinding { get; private set; }
    }
}
