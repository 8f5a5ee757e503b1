using System;
using System.Collections.Generic;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Services.GkStatus;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Helpers
{
    public interface IGkItemsCollectionViewBuilder<TItem, TParam>
    {
    }
}
