/*
 * Mirrors a fiscal register's receipt printer settings (printer name, two flags and a POS code
 * page index), plus the list of printer names the register offers. UpdateImpl reads all of them
 * from the configurator item selected by Id. Each Set method forwards one value back and returns
 * the configurator's Result, leaving the local fields for the next UpdateImpl to refresh. Nullable
 * setters reject a missing value before any call.
 */
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FiscalReg.Params;
using ObraLix.Models.Helpers;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class ReceiptPrinterParams : ParamsBase, IReceiptPrinterParams {
        readonly ValidatableValue<string> m_PrinterName = new ValidatableValue<string>();
        /// <summary>
        /// Readonly and created once, so AppropriatePrinterNames always returns the same
        /// collection; UpdateImpl changes its contents through UpdateModelHelper.
        /// </summary>
        readonly FastObservableCollection<string> m_AppropriatePrinterNames = new FastObservableCollection<string>();
        readonly ValidatableValue<bool?> m_UseEjectCommands = new ValidatableValue<bool?>();
        readonly ValidatableValue<bool?> m_ConvertToCp866 = new ValidatableValue<bool?>();
        readonly ValidatableValue<uint?> m_PosCodePageIndex = new ValidatableValue<uint?>();
        //*********************************************************************
        public ReceiptPrinterParams( Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource )
            : base( Id, ItemSource ) {
            // The value fields are built in their initializers, so only the configurator needs
            // setting here, for use by the Set methods.
            m_FiscalRegConfigurator = ItemSource;
        }

        //*********************************************************************
        #region IReceiptPrinterParams Members

        public IValidatableValue<string> PrinterName {
            get { return m_PrinterName; }
        }

        public IValidatableValue<bool?> UseEjectCommands {
            get { return m_UseEjectCommands; }
        }

        public IValidatableValue<bool?> ConvertToCp866 {
            get { return m_ConvertToCp866; }
        }

        public IValidatableValue<uint?> PosCodePageIndex {
            get { return m_PosCodePageIndex; }
        }

        public System.Collections.ObjectModel.ObservableCollection<string> AppropriatePrinterNames {
            get { return m_AppropriatePrinterNames; }
        }
        //*********************************************************************
        protected override void UpdateImpl( IGkFiscalRegConfigurator ItemSource ) {
            var fiscalReg = ItemSource.FetchItem( Id ) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            // If the register has no receipt printer parameters the update stops here, so the
            // printer name list is not refreshed either, although it comes from fiscalReg.
            IGkReceiptPrinterParams rcptPrinterParams = fiscalReg.GetReceiptPrinterParams();
            if ( rcptPrinterParams == null ) {
                return;
            }

            rcptPrinterParams.GetPrinterName( m_PrinterName );
            rcptPrinterParams.GetUseEjectCommands( m_UseEjectCommands );
            rcptPrinterParams.GetConvertToCp866( m_ConvertToCp866 );
            rcptPrinterParams.GetPosCodePageIndex( m_PosCodePageIndex );
            // Runs last, after both null checks, and passes the existing collection together with
            // the names from GetAppropriateReceiptPrinterNames.
            UpdateModelHelper.UpdateList( m_AppropriatePrinterNames, fiscalReg.GetAppropriateReceiptPrinterNames() );
        }

        /// <summary>
        /// The name is forwarded as given; it is not checked against AppropriatePrinterNames.
        /// </summary>
        public Result SetPrinterName( string PrinterName ) {
            return m_FiscalRegConfigurator.SetReceiptPrinterPrinterName( Id, PrinterName );
        }

        /// <summary>
        /// This and the two setters below return Err_WrongArgs on null without calling the
        /// configurator; SetUseEjectCommands(false) calls SetReceiptPrinterUseEjectCommands(Id,
        /// false).
        /// </summary>
        public Result SetUseEjectCommands( bool? UseEjectCommands ) {
            if ( !UseEjectCommands.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetReceiptPrinterUseEjectCommands( Id, UseEjectCommands.Value );
        }

        public Result SetConvertToCp866( bool? ConvertToCp866 ) {
            if ( !ConvertToCp866.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetReceiptPrinterConvertToCp866( Id, ConvertToCp866.Value );
        }

        public Result SetPosCodePageIndex( uint? PosCodePageIndex ) {
            if ( !PosCodePageIndex.HasValue ) {
                return ResCode.Err_WrongArgs;
            }
            return m_FiscalRegConfigurator.SetReceiptPrinterPosCodePageIndex( Id, PosCodePageIndex.Value );
        }
        #endregion
    }
}
