/*
 * Holds fixed values for a fiscal sale cheque. It adds basket identity and open time to the
 * register, payment and amount fields, and all of them are set once in the constructor.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeSaleFiscalChequeEventInfoViewModel
    {
        public DesignTimeSaleFiscalChequeEventInfoViewModel()
        {
            this.Basket = new Id<CBasket>(2);
            // The basket open time is taken from DateTime.Now at construction, so it differs
            // between instances.
            this.BasketOpenTime = new DummyValue<DateTime?>(DateTime.Now);
            this.FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(2));
            // Cash is true while a card number is also filled, so both payment fields carry values
            // at once.
            this.Cash = true;
            this.FiscalDocumentNumber = 2342342;
            this.PayModeName = new DummyValue<string>("Нал");
            this.CommonSum = 3242.33;
            this.InpSum = 3223.33;
            this.CardNumber = "23424234";
            this.AdditionalInfo = "sfsdfsmfks";
            this.FiscalRegs = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>()
            {
                new DesignTimeFiscalRegStateSubEventInfoViewModel()
            };
        }

        public Id<CBasket> Basket { get; private set; }

        public IValue<DateTime?> BasketOpenTime { get; private set; }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }

        public bool Cash { get; private set; }

        /// <summary>
        /// The document number and both sums are nullable, so readers must handle null even though
        /// the constructor always sets them.
        /// </summary>
        public int? FiscalDocumentNumber { get; private set; }

        public IValue<string> PayModeName { get; private set; }

        public double? CommonSum { get; private set; }

        public double? InpSum { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        /// <summary>
        /// This list is named FiscalRegs here, unlike FiscalRegState in the other cheque classes,
        /// so anything that reads it by name must use this exact name.
        /// </summary>
        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegs { get; private set; }
    }
}
