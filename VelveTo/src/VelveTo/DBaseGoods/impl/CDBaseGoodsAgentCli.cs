using System;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.Native2Managed;
using VelveTo.Office.Goods;

namespace VelveTo.DBaseGoods.impl
{
    /// <summary>
    /// Back-office goods database agent over the native goods database agent.
    /// </summary>
    internal unsafe partial class CDBaseGoodsAgentCli : GkAgentBase<DBaseGoodsUpdateArg>, IGkDBaseGoodsAgent
    {
        private IAgentDBaseGoods* m_DBaseGoods;
        private IGkOfficeGoodsManager m_OfficeGoodsManager;

        public CDBaseGoodsAgentCli(IAgentDBaseGoods* DBaseGoods, IGkLog Log)
            : base((IAgentCommonInterface*)DBaseGoods, Log.Duplicate("CDBaseGoodsAgentCli"))
        {
            m_DBaseGoods = DBaseGoods;
            m_Listener = new DBaseGoodsUpdateListener(Log.DuplicateAdd("DBaseGoods.UpdateListener"));
            CreateOfficeGoodsManager(Log);
        }

        partial void CreateOfficeGoodsManager(IGkLog Log);

        partial void OfficeGoodsItemsListUpdated(ItemsListChangedEventArgs Args);

        partial void OfficeGoodsStateUpdated(DBaseGoodsUpdateArg Args);

        #region IGkDBaseGoodsAgent Members

        public virtual event EventHandler<EventArgs> StatusChanged;
        public virtual event EventHandler<EventArgs> DbStateChanged;

        public virtual void SetUserInfo(Id<CUser> UserId, Id<CUserToken> UserToken)
        {
            Module1.DBaseGoodsSetUserInfo(m_DBaseGoods, UserId.Value, UserToken.Value);
        }

        public virtual DBaseGoodsStatusCli GetDBaseGoodsStatusCli()
        {
            DBaseGoodsStatusCli status = new DBaseGoodsStatusCli();
            Module1.DBaseGoodsGetStatus(m_DBaseGoods, &status);
            return status;
        }

        public virtual DBaseGoodsStateCli GetDBaseGoodsStateCli()
        {
            return new DBaseGoodsStateCli(Module1.DBaseGoodsGetStationNumber(m_DBaseGoods));
        }

        public virtual IGkOfficeGoodsManager GetOfficeGoodsManager()
        {
            return m_OfficeGoodsManager;
        }

        public virtual string GetReporterIp()
        {
            IntPtr ip = Module1.DBaseGoodsGetReporterIp(m_DBaseGoods);
            return ip == IntPtr.Zero ? string.Empty : Marshal.PtrToStringUni(ip);
        }

        #endregion

        #region Update handlers

        protected override void AgentStateUpdateHandler(object Sender, DBaseGoodsUpdateArg Args)
        {
            if (Args.StateChanged)
            {
                var h = DbStateChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
            var s = StatusChanged;
            if (s != null) s(this, EventArgs.Empty);
            OfficeGoodsStateUpdated(Args);
            raise_StateChanged(this, Args);
        }

        protected override void AgentItemsChangedUpdateHandler(object Sender, SectionChangedEventArgs Args)
        {
            raise_ItemsChanged(this, Args);
        }

        protected override void AgentItemsListChangedUpdateHandler(object Sender, ItemsListChangedEventArgs Args)
        {
            OfficeGoodsItemsListUpdated(Args);
            raise_ItemsListChanged(this, Args);
        }

        #endregion
    }
}
