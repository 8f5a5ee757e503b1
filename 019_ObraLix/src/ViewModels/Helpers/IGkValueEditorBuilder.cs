using System;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Services.GkStatus;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Helpers
{
    public interface IGkValueEditorBuilder<TItem>
    {
    }
}
