/*
 * Mirrors the Prim settings of one fiscal register, a password and four flags, as validatable
 * values. UpdateImpl, placed after the interface region, copies every value from the configurator
 * item selected by Id, and each Set method sends one value back to the configurator and returns
 * its Result. The setters leave the local fields alone, so the exposed values show a change only
 * once UpdateImpl runs again.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class PrimParams : ParamsBase, IPrimParams {
        private readonly ValidatableValue<string> m_Password;
        private readonly ValidatableValue<bool?> m_DoSetupRetractor;
        private readonly ValidatableValue<bool?> m_IsRetract;
        private readonly ValidatableValue<bool?> m_IsPrezent;
        private readonly ValidatableValue<bool?> m_DoNotPrintZReport;

        //*********************************************************************
        public PrimParams( Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource )
            : base( Id, ItemSource ) {
            // Needed by the Set methods, which receive no configurator.
            m_FiscalRegConfigurator = ItemSource;
            m_Password = new ValidatableValue<string>();
            m_DoSetupRetractor = new ValidatableValue<bool?>();
            m_IsRetract = new ValidatableValue<bool?>();
            m_IsPrezent = new ValidatableValue<bool?>();
            m_DoNotPrintZReport = new ValidatableValue<bool?>();
        }

        //*********************************************************************
        #region IPrimParams Members
        public IValidatableValue<string> Password {
            get { return m_Password; }
        }

        public IValidatableValue<bool?> DoSetupRetractor {
            get { return m_DoSetupRetractor; }
        }

        public IValidatableValue<bool?> IsRetract {
            get { return m_IsRetract; }
        }

        public IValidatableValue<bool?> IsPrezent {
            get { return m_IsPrezent; }
        }

        public IValidatableValue<bool?> DoNotPrintZReport {
            get { return m_DoNotPrintZReport; }
        }

        /// <summary>
        /// The password string is forwarded unchecked; null and empty reach the configurator as
        /// given.
        /// </summary>
        public Result SetPassword( string Password ) {
            return m_FiscalRegConfigurator.SetPrimPassword( Id, Password );
        }

        public Result SetDoSetupRetractor( bool? DoSetupRetractor ) {
            // This and the three flag setters below return Err_WrongArgs on null with no
            // configurator call; SetIsRetract(true) instead calls SetPrimIsRetract(Id, true).
            if ( !DoSetupRetractor.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetPrimDoSetupRetractor( Id, DoSetupRetractor.Value );
        }

        public Result SetIsRetract( bool? IsRetract ) {
            if ( !IsRetract.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetPrimIsRetract( Id, IsRetract.Value );
        }

        public Result SetIsPrezent( bool? IsPrezent ) {
            if ( !IsPrezent.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetPrimIsPrezent( Id, IsPrezent.Value );
        }

        public Result SetDoNotPrintZReport( bool? DoNotPrintZReport ) {
            if ( !DoNotPrintZReport.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetPrimDoNotPrintZReport( Id, DoNotPrintZReport.Value );
        }
        #endregion

        protected override void UpdateImpl( IGkFiscalRegConfigurator ItemSource ) {
            // A missing item, or one that is not an IGkFiscalReg, makes the as cast return null
            // and ends the update with the fields unchanged.
            var fiscalReg = ItemSource.FetchItem(Id) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            // A register without Prim parameters also ends the update; nothing is reset to empty.
            IGkPrimParams primParams = fiscalReg.GetPrimParams();
            if ( primParams == null ) {
                return;
            }

            // The fields are passed, not replaced, so the properties keep returning the same
            // objects.
            primParams.GetPassword( m_Password );
            primParams.GetDoSetupRetractor( m_DoSetupRetractor );
            primParams.GetIsRetract( m_IsRetract );
            primParams.GetIsPrezent( m_IsPrezent );
            primParams.GetDoNotPrintZReport( m_DoNotPrintZReport );
        }
    }
}
