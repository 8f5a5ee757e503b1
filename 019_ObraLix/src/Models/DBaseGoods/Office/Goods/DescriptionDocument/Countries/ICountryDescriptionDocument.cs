using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries
{
    public interface ICountryDescriptionDocument : IDescriptionDocument<COfficeCountry, ICountry>
    {
    }
}
