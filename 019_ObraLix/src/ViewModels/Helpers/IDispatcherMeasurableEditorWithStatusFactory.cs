using System;
using Catel;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using ObraLix.Services.GkStatus;
using LibCommonCs.Units.common.v2.Editor.concrete;

namespace ObraLix.ViewModels.Helpers
{
    public interface IDispatcherMeasurableEditorWithStatusFactory : IMeasurableEditorWithStatusFactory
    {
    }
}
