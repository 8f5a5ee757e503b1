// Helpers of Module1.CardGroupsDocument.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using static Selsavio.AgentCommon;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using static Selsavio.ISalesLocalProcessingDocGroups;
using Selsavio.SalesManagerAgent.CCardLocalProcessingDef;
using Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef;
using static Selsavio.SalesManagerAgent.CTypesDef;
using Selsavio.SharedPtr;
using static Selsavio.SharedPtr._SharedPtr_Impl;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl;

unsafe internal partial class Module1
{
    internal static void DisposeCardsGroupCli(ref CDocCardsGroupCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeCardsGroupFuelCli(ref CDocCardsGroupFuelCli Obj)
    {
        if (Obj != null)
        {
            IDisposable disposable = Obj as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        Obj = null;
    }

    internal static void DisposeCardsGroupDocument(ref CCardsGroupDocumentCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

}
