/*
 * Holds one purchase line of a correction cheque: name, unit type, quantity, price, tax section
 * and a computed purchase sum. Quantity and price are converted through the shared
 * FiscalRegChequeCorrectionDataBase using the unit type in effect at the time of the call, and
 * each of the two recomputes the sum. Every setter then asks the shared
 * IUpdateCorrection12ChequeDataValid object to re-validate the cheque. The unit type should
 * therefore be set before quantity and price, because changing it later neither converts the
 * stored values again nor recomputes the sum.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.ViewModels;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class FiscalRegChequeCorrection12PurchaseData : ObservableObjectBase, IFiscalRegChequeCorrection12PurchaseData
    {
        #region Fields

        private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
        private readonly ValidatableValue<TFnsUnitsTypes?> m_FrUnitsType = new ValidatableValue<TFnsUnitsTypes?>();
        private readonly Quantity m_Quantity = new Quantity();
        private readonly Price m_Price = new Price();
        private readonly ValidatableValue<IFiscalRegTaxSection> m_TaxSection = new ValidatableValue<IFiscalRegTaxSection>();

        private readonly ValidatableValue<double?> m_PurchSum = new ValidatableValue<double?>();

        private readonly FiscalRegChequeCorrectionDataBase m_FiscalRegData;
        private readonly IUpdateCorrection12ChequeDataValid m_ChequeDataValid;

        #endregion

        #region Ctor
        public FiscalRegChequeCorrection12PurchaseData(uint Id, FiscalRegChequeCorrectionDataBase FiscalRegData, IUpdateCorrection12ChequeDataValid ChequeDataValid)
        {
            Catel.Argument.IsNotNull("FiscalRegData", FiscalRegData);
            Catel.Argument.IsNotNull("ChequeDataValid", ChequeDataValid);

            PurchId = Id;
            m_FiscalRegData = FiscalRegData;
            m_ChequeDataValid = ChequeDataValid;

            // All four validatable fields are given a starting value with validation on, so name,
            // price, unit type and tax section show as empty or invalid before the user enters
            // anything.
            m_Name.UpdateValue(string.Empty, true, true);
            m_Price.UpdateValue(MeasureData<IPrice>.Empty, true, true);
            m_FrUnitsType.UpdateValue(null, true, true);
            m_TaxSection.UpdateValue(null, true, true);
        }
        #endregion


        public uint PurchId { get; private set; }
        public IValidatableValue<string> Name
        {
            get { return m_Name; }
        }
        public IValidatableValue<TFnsUnitsTypes?> FrUnitsType
        {
            get { return m_FrUnitsType; }
        }

        public IQuantity Quantity { get { return m_Quantity; } }
        public IPrice Price { get { return m_Price; } }

        public IValidatableValue<IFiscalRegTaxSection> TaxSection
        {
            get { return m_TaxSection; }
        }
        public IValidatableValue<double?> PurchSum
        {
            get { return m_PurchSum; }
        }

        /// <summary>
        /// A quantity is accepted only when it is present and strictly above a minimum that depends
        /// on the unit type. For liters, exactly 0.5 fails and 0.51 passes.
        /// </summary>
        public bool IsQuantityValueOk
        {
            get
            {
                if (Quantity.Value == null)
                {
                    return false;
                }
                double minVal;

                // A null unit type falls into the default branch and uses the 0.005 minimum, the
                // same as any unit not listed.
                switch (FrUnitsType.Value)
                {
                    case TFnsUnitsTypes.FnsUnits_Liters:
                        minVal = 0.5; break;
                    case TFnsUnitsTypes.GRAMM:
                        minVal = 0.0005; break;
                    case TFnsUnitsTypes.FnsUnits_Kilogramms:
                        minVal = 0.005; break;//0.005 kg
                    case TFnsUnitsTypes.METR:
                        minVal = 0.0005; break;
                    default://for Count
                        minVal = 0.005; break;//0.005 piece
                }
                return Quantity.Value > minVal;
            }
        }

        public Result SetPurchName(string Name)
        {
            m_Name.UpdateValue(Name, true, true);
            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();
            return Result.Succeeded;
        }

        public Result SetPurchFrUnitsType(TFnsUnitsTypes? UnitsType)
        {
            m_FrUnitsType.UpdateValue(UnitsType, true, true);
            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();
            return Result.Succeeded;
        }

        public Result SetPurchQuantity(MeasureData<IQuantity> Quantity)
        {
            if (m_FiscalRegData == null)
            {
                return Result.Internal;
            }

            // FrUnitsType.Value is read at the time of the call, so the quantity is converted for
            // the unit type chosen so far.
            m_Quantity.SetData(m_FiscalRegData.MakeQuantity(Quantity.Value, FrUnitsType.Value));
            // The sum is recomputed before the validity check, so that check sees a purchase sum
            // that matches the new quantity.
            UpdatePurchSum();

            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();

            return Result.Succeeded;
        }

        public Result SetPurchPrice(MeasureData<IPrice> Price)
        {
            if (m_FiscalRegData == null)
            {
                return Result.Internal;
            }

            // The price conversion also depends on the current unit type, and its result is stored
            // through SetDoubleData rather than SetData.
            m_Price.SetDoubleData(m_FiscalRegData.MakePrice(Price.Value, FrUnitsType.Value));
            UpdatePurchSum();

            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();

            return Result.Succeeded;
        }

        public Result SetPurchTaxSection(IFiscalRegTaxSection TaxSection)
        {
            m_TaxSection.UpdateValue(TaxSection, true, true);
            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();
            return Result.Succeeded;
        }


        /// <summary>
        /// Multiplies quantity by price and rounds to hundredths, but only when the quantity passes
        /// IsQuantityValueOk and the price is above 0.005; in every other case, or when the rounded
        /// result is 0.005 or less, PurchSum becomes null rather than zero. For example, quantity 2
        /// pieces at price 1.995 gives 3.99, which RoundValue keeps as 3.99; quantity 0.004 pieces
        /// fails the minimum, so the sum is null.
        /// </summary>
        private void UpdatePurchSum()
        {
            double purchSum = 0;
            if (IsQuantityValueOk && (Price.Value != null && Price.Value > 0.005))
            {
                purchSum = RoundValue(Quantity.Value.GetValueOrDefault() * Price.Value.GetValueOrDefault());
            }
            if (purchSum > 0.005)
            {
                m_PurchSum.Value = purchSum;
            }
            else
            {
                m_PurchSum.Value = null;
            }
        }

        /// <summary>
        /// Rounds to two decimals by scaling by 100, adding 0.5001 and truncating through an int
        /// cast. For example, 12.345 becomes 1234.5 + 0.5001 = 1235.0001, which truncates to 1235
        /// and gives 12.35; 2.004 becomes 200.9001, which truncates to 200 and gives 2.00.
        /// </summary>
        private static double RoundValue(double Val)
        {
            var hundredths = (int)((Val * 100.0) + 0.5001);
            double res = hundredths;
            res /= 100.0;

            return res;
        }
    }
}
