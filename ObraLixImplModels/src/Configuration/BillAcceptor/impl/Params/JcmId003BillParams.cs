/*
 * Holds one JcmId003 bill slot's security mode, nominal and escrow code as validatable values read
 * from the configurator, and sends edits back to it. Values are read in Update, which the
 * constructor runs once and JcmId003Params runs for bills it keeps on each refresh. The Set
 * methods write only through the configurator, so the local values stay the same until the next
 * Update.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.BillAcceptor;
using ObraLix.Models.Configuration.BillAcceptor.Params;
using ObraLix.Models.Common;
using LibCoreCli;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.BillAcceptor.impl.Params
{
    internal class JcmId003BillParams : IJcmId003BillParams
    {
        private readonly Id<CBillAcceptor> m_Id;
        /// <summary>
        /// These instances are created once and never replaced. Update fills them in place, so a
        /// caller holding one sees later refreshes.
        /// </summary>
        private readonly ValidatableValue<TBillSecurityModes?> m_SecurityMode = new ValidatableValue<TBillSecurityModes?>();
        private readonly ValidatableValue<uint?> m_Nominal = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_EscrowCode = new ValidatableValue<uint?>();
        public JcmId003BillParams(Id<CBillAcceptor> Id, Num<CBill> Num, IGkBillAcceptorConfigurator GkBillAcceptorConfigurator)
        {
            m_Id = Id;
            m_Num = Num;
            m_GkBillAcceptorConfigurator = GkBillAcceptorConfigurator;
            Update();
        }
        public Num<CBill> Num
        {
            get { return m_Num; }
        }
        private readonly Num<CBill> m_Num;
        private readonly IGkBillAcceptorConfigurator m_GkBillAcceptorConfigurator;
        public IValidatableValue<TBillSecurityModes?> SecurityMode
        {
            get { return m_SecurityMode; }
        }
        public IValidatableValue<uint?> Nominal
        {
            get { return m_Nominal; }
        }
        public IValidatableValue<uint?> EscrowCode
        {
            get { return m_EscrowCode; }
        }
        /// <summary>
        /// Each lookup can end the refresh early. If the acceptor is missing or is not an
        /// IGkBillAcceptor, has no JcmId003 params, or has no config for this Num, the three values
        /// keep whatever they last held.
        /// </summary>
        public void Update()
        {
            IGkBillAcceptor GkBillAcceptor = m_GkBillAcceptorConfigurator.FetchItem(m_Id) as IGkBillAcceptor;
            if (GkBillAcceptor == null) return;
            IGkJcmId003BillAcceptorParams BillAcceptorParams = GkBillAcceptor.GetJcmId003BillAcceptorParams();
            if (BillAcceptorParams == null) return;

            IGkJcmId003BillParams BillConfig = BillAcceptorParams.GetBillConfig(m_Num);
            if (BillConfig == null) return;
            BillConfig.GetSecurityMode(m_SecurityMode);
            BillConfig.GetNominal(m_Nominal);
            BillConfig.GetEscrowCode(m_EscrowCode);
        }
        public Result SetSecurityMode(TBillSecurityModes? SecurityMode)
        {
            // A null argument returns GkInvalidInputData without calling the configurator; the
            // same check guards the other two setters.
            if (SecurityMode == null) return ResCode.GkInvalidInputData;
            return m_GkBillAcceptorConfigurator.SetJcmId003BillSecurityMode(m_Id, m_Num, SecurityMode.Value);
        }
        public Result SetNominal(uint? Nominal)
        {
            if (Nominal == null) return ResCode.GkInvalidInputData;
            return m_GkBillAcceptorConfigurator.SetJcmId003BillNominal(m_Id, m_Num, Nominal.Value);
        }
        public Result SetEscrowCode(uint? EscrowCode)
        {
            if (EscrowCode == null) return ResCode.GkInvalidInputData;
            return m_GkBillAcceptorConfigurator.SetJcmId003EscrowCode(m_Id, m_Num, EscrowCode.Value);
        }
    }
}
