// Helpers of Module1.LocalCardGroups.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).

unsafe internal partial class Module1
{
    internal static void DisposeCardsGroup(ref global::VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl.CCardsGroupCli Obj)
	{
		global::System.IDisposable disposable;
		if (Obj != null)
		{
			disposable = Obj as global::System.IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		Obj = null;
	}

    internal static void DisposeCard(ref global::VelveTo.SalesManager.LocalProcessing.CardsManager.impl.CCardCli Obj)
	{
		global::System.IDisposable disposable;
		if (Obj != null)
		{
			disposable = Obj as global::System.IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		Obj = null;
	}

}
