using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.PrintData;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsServices.KeyboardNavigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public interface IGoodDocumentEditorAdditionalCommands<TDocument, TItem>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
    }
}
