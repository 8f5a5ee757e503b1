/*
 * Mirrors the two password settings of a fiscal register's Felix80F parameters. UpdateImpl copies
 * them from the configurator into the exposed validatable values, and SetPassword and
 * SetAccessPassword forward new strings to the configurator by Id. The setters do not change the
 * fields, so a caller sees a stored change only after UpdateImpl runs again.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    //-------------------------------------------------------------------
    public class Felix80FParams : ParamsBase, IFelix80FParams {
        private readonly ValidatableValue<string> m_Password;
        private readonly ValidatableValue<string> m_AccessPassword;

        //*********************************************************************
        public Felix80FParams( Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource )
            : base( Id, ItemSource ) {
            // Stored for the setters, which receive no configurator argument of their own.
            m_FiscalRegConfigurator = ItemSource;
            m_Password = new ValidatableValue<string>();
            m_AccessPassword = new ValidatableValue<string>();
        }

        //*********************************************************************
        #region IFelix80FParams Members

        public IValidatableValue<string> Password {
            get { return m_Password; }
        }

        public IValidatableValue<string> AccessPassword {
            get { return m_AccessPassword; }
        }

        protected override void UpdateImpl( IGkFiscalRegConfigurator ItemSource ) {
            // If the Id resolves to nothing, or to an item that is not an IGkFiscalReg, the as
            // cast gives null and both values are left as they were.
            var fiscalReg = ItemSource.FetchItem( Id ) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            IGkFelix80FParams felix80FParams = fiscalReg.GetFelix80FParams();
            if ( felix80FParams == null ) {
                return;
            }

            // The field objects are passed in rather than replaced, so Password and AccessPassword
            // keep returning the same instances.
            felix80FParams.GetPassword( m_Password );
            felix80FParams.GetAccessPassword( m_AccessPassword );
        }

        public Result SetPassword( string Password ) {
            return m_FiscalRegConfigurator.SetFelix80FPassword( Id, Password );
        }

        public Result SetAccessPassword( string AccessPassword ) {
            return m_FiscalRegConfigurator.SetFelix80FAccessPassword( Id, AccessPassword );
        }
        #endregion
    }
}
