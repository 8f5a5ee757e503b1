/*
 * Holds the URL and device ID of one fiscal register's Faroz settings as validatable values.
 * UpdateImpl reads both from the configurator item chosen by Id. SetURL and SetDeviceID send new
 * values back by Id without writing the fields, so the exposed values change only when UpdateImpl
 * runs again.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class FarozParams : ParamsBase, IFarozParams {
        private readonly ValidatableValue<string> m_URL;
        private readonly ValidatableValue<string> m_DeviceID;

        //*********************************************************************
        public FarozParams(Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource)
            : base(Id, ItemSource) {
            // Kept for the setters; UpdateImpl reads through its own ItemSource argument instead.
            m_FiscalRegConfigurator = ItemSource;
            m_URL = new ValidatableValue<string>();
            m_DeviceID = new ValidatableValue<string>();
        }

        //*********************************************************************
        #region IFarozParams Members

        public IValidatableValue<string> URL {
            get { return m_URL; }
        }

        public IValidatableValue<string> DeviceID {
            get { return m_DeviceID; }
        }

        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource) {
            // The as cast yields null both when nothing is fetched and when the item is not an
            // IGkFiscalReg; either way both fields keep their previous values.
            var fiscalReg = ItemSource.FetchItem( Id ) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            IGkFarozParams farozParams = fiscalReg.GetFarozParams();
            if ( farozParams == null ) {
                return;
            }

            // The fields themselves are handed to the getters, so URL and DeviceID keep returning
            // the same instances across updates.
            farozParams.GetURL( m_URL );
            farozParams.GetDeviceID( m_DeviceID );
        }

        public Result SetURL( string URL ) {
            return m_FiscalRegConfigurator.SetFarozURL( Id, URL );
        }

        public Result SetDeviceID( string DeviceID ) {
            return m_FiscalRegConfigurator.SetFarozDeviceID( Id, DeviceID );
        }
        #endregion
    }
}
