/*
 * Mirrors five Felix settings of one fiscal register, two passwords, a left margin and two flags,
 * as validatable values. UpdateImpl reads them from the configurator item selected by Id, and each
 * Set method forwards one value back to the configurator and returns its Result. Setters never
 * write the local fields, so the exposed values reflect a change only after the next UpdateImpl.
 * Nullable setters reject a missing value before any configurator call.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class FelixParams : ParamsBase, IFelixParams {
        private readonly ValidatableValue<string> m_Password;
        private readonly ValidatableValue<string> m_AccessPassword;
        private readonly ValidatableValue<int?> m_LeftMargin;
        private readonly ValidatableValue<bool?> m_IsZBuffer;
        private readonly ValidatableValue<bool?> m_NoCut;

        //*********************************************************************
        public FelixParams( Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource )
            : base( Id, ItemSource ) {
            // Kept for the Set methods; UpdateImpl reads through its own ItemSource argument
            // instead.
            m_FiscalRegConfigurator = ItemSource;
            m_Password = new ValidatableValue<string>();
            m_AccessPassword = new ValidatableValue<string>();
            m_LeftMargin = new ValidatableValue<int?>();
            m_IsZBuffer = new ValidatableValue<bool?>();
            m_NoCut = new ValidatableValue<bool?>();
        }

        //*********************************************************************
        #region IFelixParams Members

        public IValidatableValue<string> Password {
            get { return m_Password; }
        }

        public IValidatableValue<string> AccessPassword {
            get { return m_AccessPassword; }
        }

        public IValidatableValue<int?> LeftMargin {
            get { return m_LeftMargin; }
        }

        public IValidatableValue<bool?> IsZBuffer {
            get { return m_IsZBuffer; }
        }

        public IValidatableValue<bool?> NoCut {
            get { return m_NoCut; }
        }

        protected override void UpdateImpl( IGkFiscalRegConfigurator ItemSource ) {
            // The as cast returns null for a missing item or one of another type; the method then
            // stops and every field keeps its old value.
            var fiscalReg = ItemSource.FetchItem( Id ) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            IGkFelixParams felixParams = fiscalReg.GetFelixParams();
            if ( felixParams == null ) {
                return;
            }

            // All five getters receive the field objects themselves, so the properties above keep
            // returning the same instances across updates.
            felixParams.GetPassword( m_Password );
            felixParams.GetAccessPassword( m_AccessPassword );
            felixParams.GetLeftMargin( m_LeftMargin );
            felixParams.GetIsZBuffer( m_IsZBuffer );
            felixParams.GetNoCut( m_NoCut );
        }

        /// <summary>
        /// String setters pass the value through unchecked, null included.
        /// </summary>
        public Result SetPassword( string Password ) {
            return m_FiscalRegConfigurator.SetFelixPassword( Id, Password );
        }

        public Result SetAccessPassword( string AccessPassword ) {
            return m_FiscalRegConfigurator.SetFelixAccessPassword( Id, AccessPassword );
        }

        public Result SetLeftMargin( int? LeftMargin ) {
            // A null margin returns Err_WrongArgs, converted to Result, and the configurator is
            // not called; SetLeftMargin(12) instead calls SetFelixLeftMargin(Id, 12). The two flag
            // setters below follow the same rule.
            if ( !LeftMargin.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetFelixLeftMargin( Id, LeftMargin.Value );
        }

        public Result SetIsZBuffer( bool? IsZBuffer ) {
            if ( !IsZBuffer.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetFelixIsZBuffer( Id, IsZBuffer.Value );
        }

        public Result SetNoCut( bool? NoCut ) {
            if ( !NoCut.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetFelixNoCut( Id, NoCut.Value );
        }
        #endregion
    }
}
