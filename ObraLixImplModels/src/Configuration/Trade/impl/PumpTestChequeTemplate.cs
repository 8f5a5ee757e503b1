/*
 * Pump-test cheque template of a trade item. Update copies the preview, the edit flag and the
 * template lines from an IGkTrade snapshot into the holders of BaseChequeTemplate. SetTemplate
 * splits new text into lines and sends them to the trade gateway configurator under the stored id.
 */
using CoreCli;
using VelveTo.Configurator.Trade;
using CoreCs.Values.common.Value;
using ObraLixImpl.Models.Configuration.Common.ChequeTemplate.impl;
using System;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Trade.impl
{
    public class PumpTestChequeTemplate : BaseChequeTemplate<IGkTrade>
    {
        #region fields

        private readonly Id<CMisc> m_Id;
        private readonly IGkTradeConfigurator m_GkTradeConfigurator;

        #endregion

        #region constructor

        public PumpTestChequeTemplate(Id<CMisc> Id, IGkTradeConfigurator GkTradeConfigurator)
            : base()
        {
            m_Id = Id;
            m_GkTradeConfigurator = GkTradeConfigurator;
        }

        #endregion

        #region methods

        public void Update( IGkTrade Data )
        {
            Data.GetPumpTestChequeTemplatePreview( m_TemplatePreview );
            Data.GetPumpTestChequeTemplateCanEdit( m_CanEdit );
            // The lines are read one at a time: the snapshot gives the count, and the lambda reads
            // line Index into the holder Str.
            UpdateTemplate
                ( 
                    Data, m_Template, 
                    Data.GetPumpTestChequeTemplateStringCount(), 
                    ( GkTrade, Index, Str ) => GkTrade.GetPumpTestChequeTemplateString( Index, Str )
                );
        }

        public override Result SetTemplate(string Template)
        {
            if (Template == null)
            {
                return Result.FAIL;
            }

            // A null result from SplitTemplate is reported as FAIL without contacting the gateway.
            var tSplitTemplate = SplitTemplate(Template);
            if ( tSplitTemplate == null )
            {
                return Result.FAIL;
            }

            // Runs on the template holder with the split's line count before the gateway call; a
            // template split into three lines passes 3.
            BalanceStringsCount( m_Template, (uint)tSplitTemplate.Length );

            return m_GkTradeConfigurator.SetPumpTestChequeTemplate( m_Id, tSplitTemplate );
        }

        #endregion
    }
}
