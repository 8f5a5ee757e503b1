/*
 * Holds one payment line of a correction cheque: an id, a sum and a fiscal register payment type.
 * Each setter stores its value and then tells the shared IUpdateCorrection12ChequeDataValid object
 * to re-check the whole cheque, so the cheque's validity follows every edit. Sums pass through the
 * FiscalRegChequeCorrectionDataBase instance, which converts the entered amount before it is
 * stored.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.ViewModels;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class FiscalRegChequeCorrection12PaymentData : ObservableObjectBase, IFiscalRegChequeCorrection12PaymentData
    {
        #region Fields

        private readonly Sum m_PaySum = new Sum();
        private readonly ValidatableValue<IFiscalRegPayType> m_FrPayType = new ValidatableValue<IFiscalRegPayType>();

        private readonly FiscalRegChequeCorrectionDataBase m_FiscalRegData;
        private readonly IUpdateCorrection12ChequeDataValid m_ChequeDataValid;

        #endregion

        #region Ctor
        public FiscalRegChequeCorrection12PaymentData(uint Id, FiscalRegChequeCorrectionDataBase FiscalRegData, IUpdateCorrection12ChequeDataValid ChequeDataValid)
        {
            Catel.Argument.IsNotNull("FiscalRegData", FiscalRegData);
            Catel.Argument.IsNotNull("ChequeDataValid", ChequeDataValid);

            PayId = Id;
            m_FiscalRegData = FiscalRegData;
            m_ChequeDataValid = ChequeDataValid;

            // The pay type starts as null but is still pushed through UpdateValue with both flags
            // set, so validation runs on it from the start and the empty field can be shown as
            // invalid before the user picks anything.
            m_FrPayType.UpdateValue(null, true, true);
        }
        #endregion


        public uint PayId { get; private set; }

        public ISum PaySum { get { return m_PaySum; } }

        public IValidatableValue<IFiscalRegPayType> FrPayType
        {
            get { return m_FrPayType; }
        }


        public Result SetPaySum(MeasureData<ISum> PaySum)
        {
            // This branch cannot be reached once construction has passed the null check, but it
            // returns Result.Internal without changing anything.
            if (m_FiscalRegData == null)
            {
                return Result.Internal;
            }

            // The raw measure is converted by MakeSum first, so the stored sum is whatever that
            // conversion gives and not the entered value itself.
            m_PaySum.SetData(m_FiscalRegData.MakeSum(PaySum.Value));
            // The re-check runs only after the new sum is stored, so the validity update sees the
            // new value and not the old one.
            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();

            return Result.Succeeded;
        }

        public Result SetFrPayType(IFiscalRegPayType FrPayType)
        {
            m_FrPayType.UpdateValue(FrPayType, true, true);
            m_ChequeDataValid.UpdateCorrection12ChequeDataValid();
            return Result.Succeeded;
        }
    }
}
