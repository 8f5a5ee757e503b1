using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits
{
    public interface IMeasureUnit : IDescriptionDocumentItem<COfficeMeasureUnit>
    {
    }
}
