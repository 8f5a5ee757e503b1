/*
 * Adds two keyboard triggers to the filtered basket list on each update. The first is the search
 * trigger. It matches any key, with IsRepeatAllowed false, while "txtSearchQuery" has focus, and
 * when its WhenText condition holds it runs DoIgnore instead of a command. The second runs
 * OpenBasket when Enter is pressed while focus lies within the basket list box, and it shows no
 * hint. The search trigger is registered first.
 */
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.BasketList;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using GasKitUI.Views.Pos.Sales.BasketList;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class FilteredBasketListHandler : GasKitNavigationHandler<FilteredBasketListControl, FilteredBasketListViewModel>
  {
    public FilteredBasketListHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
      : base(HotKeysManager, Log)
    { }

    protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
    {
      RegisterAllowSearchInputTrigger();
      RegisterSelectBasketTrigger();
    }

    private void RegisterAllowSearchInputTrigger()
    {
      using (var builder = NewTriggerAdder("SearchQuery")
        .AnyKey(IsRepeatAllowed: false)
        .Build())
      {
        builder.WhenFocusedElement("txtSearchQuery");
        // The search trigger carries two conditions: focus on "txtSearchQuery" and WhenText.
        builder.WhenText();
        builder.DoIgnore();
      }
    }

    private void RegisterSelectBasketTrigger()
    {
      using (var builder = NewTriggerAdder("SelectBasket")
                              .ForHotKey(Keys.Enter)
                              .WithNoHint()
                              .Build())
      {
        // The condition is WhenFocusWithin on the list box, not WhenFocusedElement, so focus
        // inside the list box also satisfies it.
        builder.WhenFocusWithin(x => x.BasketListBox);
        builder.DoCommand(x => x.OpenBasket);
      }
    }
  }
}
