using System;
using Catel;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.CashResults
{
    public interface ISumCell
    {
    }
}
