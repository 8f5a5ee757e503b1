using System;
using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores
{
    public interface IStoreDescriptionDocument : IDescriptionDocument<COfficeStore, IStore>
    {
    }
}
