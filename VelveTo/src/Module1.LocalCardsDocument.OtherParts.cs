// Helpers of Module1.LocalCardsDocument.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.InteropServices;

unsafe internal partial class Module1
{
    internal static void ReleaseDocCard(ref VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
    }

    internal static void ReleaseDocCardFuel(ref VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CDocCardFuelCli Obj)
    {
        object obj;
        if (Obj != null)
        {
            obj = Obj as IDisposable;
            if (obj != null)
            {
                ((IDisposable)obj).Dispose();
            }
        }
        Obj = null;
    }

}
