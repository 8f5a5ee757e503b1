/*
 * Epson-protocol settings of one trade display. Update looks the display up through the gateway
 * configurator by id and copies height, width and the page flag into local validatable holders,
 * which the read-only properties expose. The Set methods send a new value straight to the gateway
 * and leave the holders untouched, so a new value appears locally only after the next Update.
 */
using System;
using System.Xml.Serialization;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.TradeDisplay;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.TradeDisplay.Params;

namespace ObraLixImpl.Models.Configuration.TradeDisplay.impl.Params
{
    public class EpsonParams : IEpsonParams, IUpdatable
    {
        #region fields

        private readonly Id<CTradeDisplay> m_TradeDisplayId;
        private readonly IGkTradeDisplayConfigurator m_GkTradeDisplayConfigurator;
        /// <summary>
        /// These holders start empty and are filled only by Update.
        /// </summary>
        private readonly ValidatableValue<UInt32?> m_HeightDisp  = new ValidatableValue<UInt32?>();
        private readonly ValidatableValue<UInt32?> m_WidthDisp   = new ValidatableValue<UInt32?>();
        private readonly ValidatableValue<Boolean?> m_IsUseAtolPage =  new ValidatableValue<Boolean?>();

        #endregion

        #region constructors

        public EpsonParams( Id<CTradeDisplay> TradeDisplayId, IGkTradeDisplayConfigurator GkTradeDisplayConfigurator )
        {
            Catel.Argument.IsNotNull( "GkTradeDisplayConfigurator", GkTradeDisplayConfigurator );

            m_TradeDisplayId = TradeDisplayId;
            m_GkTradeDisplayConfigurator = GkTradeDisplayConfigurator;
        }

        #endregion

        #region properties

        public IValidatableValue<UInt32?> HeightDisp
        {
            get
            {
                return m_HeightDisp;
            }
        }

        public IValidatableValue<UInt32?> WidthDisp
        {
            get
            {
                return m_WidthDisp;
            }
        }
        public IValidatableValue<Boolean?> IsUseAtolPage
        {
            get
            {
                return m_IsUseAtolPage;
            }
        }

        #endregion

        #region methods

        public void Update()
        {
            // The item is fetched again on every call. If the id does not resolve to an
            // IGkTradeDisplay, the method returns early and the holders keep their previous
            // values.
            var tIGkTradeDisplay = m_GkTradeDisplayConfigurator.FetchItem( m_TradeDisplayId ) as IGkTradeDisplay;
            if ( tIGkTradeDisplay == null )
            {
                return;
            }

            var tIGkEpsonParams = tIGkTradeDisplay.GetEpsonParams();

            // Each getter receives the matching holder to fill, so the properties keep returning
            // the same holder objects across updates.
            tIGkEpsonParams.GetHeightDisp( m_HeightDisp );
            tIGkEpsonParams.GetWidthDisp( m_WidthDisp );
            tIGkEpsonParams.GetIsUseAtolPage(m_IsUseAtolPage);
        }

        /// <summary>
        /// A null argument gives FAIL and the gateway is not called. For example,
        /// SetHeightDisp(null) returns FAIL, while SetHeightDisp(64) forwards 64.
        /// </summary>
        public Result SetHeightDisp( UInt32? HeightDisp)
        {
            if (!HeightDisp.HasValue)
            {
                return Result.FAIL;
            }
            else
            {
                return m_GkTradeDisplayConfigurator.SetEpsonTradeDisplayHeightDisp(m_TradeDisplayId, HeightDisp.Value);
            }
            
        }

        /// <summary>
        /// Same null rule as SetHeightDisp: only a present value reaches the gateway.
        /// </summary>
        public Result SetWidthDisp( UInt32? WidthDisp)
        {
            if (!WidthDisp.HasValue)
            {
                return Result.FAIL;
            }
            else
            {
                return m_GkTradeDisplayConfigurator.SetEpsonTradeDisplayWidthDisp(m_TradeDisplayId, WidthDisp.Value);
            }
            
        }
        

        /// <summary>
        /// Same null rule; false counts as a present value and is forwarded.
        /// </summary>
        public Result SetIsUseAtolPage( Boolean? IsUseAtolPage)
        {
            if (!IsUseAtolPage.HasValue)
            {
                return Result.FAIL;
            }
            else
            {
                return m_GkTradeDisplayConfigurator.SetEpsonTradeDisplayIsUseAtolPage(m_TradeDisplayId, IsUseAtolPage.Value);
            }
        }

        #endregion
    }
}
