using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.Runtime.Serialization;
using Catel.MVVM;
using Catel.Windows;
using VelveTo.Common;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.Helpers;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentManager<TDocument, TItem> : IDocumentManager<TDocument>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
    }
}
