using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.DBaseAgentGoods;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.DBaseGoods;
using VelveTo.Office.Goods.GngSession;
using VelveTo;

namespace VelveTo.Office.Goods.GngSession.impl
{
    // Members of CGngSessionManagerCli over its native object.
    partial class CGngSessionManagerCli
    {
        public virtual unsafe Result StartGngSession()
        {
            return new Result(Module1.DBaseGoodsGngStartGngSession(m_DBaseGoods));
        }

        public virtual unsafe void BeginUpdate()
        {
            m_InUpdateMode = true;
            Module1.DBaseGoodsGetGngSession(m_DBaseGoods, m_GngSession);
        }
    }
}
