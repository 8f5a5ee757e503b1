using System;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using LibCoreCli;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Office.Goods.GngSession;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    public interface INodesStatus : IGngCountableDataStatus
    {
    }
}
