/*
 * Sets up keyboard handling for the countries dictionary list. The Up and Down keys move through
 * the items via view model commands and show no hint. One start/resume-editing action is bound to
 * two different buttons, and each button opens a different document. DoUpdate registers every
 * trigger through the base class's NewTriggerAdder chain, and each adder is disposed by a using
 * block once its command is bound.
 */
using CoreCli.Log;

using VelveTo.Configurator;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Countries;

using GasKitUI.Views.Pos.Office.Dictionaries.Countries;

using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

using Keys = LibCsServices.KeyboardNavigation.KeyboardControl.Keys;


namespace GasKitUI.KeyboardNavigation.Handlers.Office.Dictionaries
   {
      internal class CountriesDictionaryNavigationHandler :
         GasKitNavigationHandler<CountriesDictionaryView, CountryListViewModel>
         {
            /// <summary>
            /// Takes the generic IHotKeysManager&lt;TUserActions&gt; and passes it, together with
            /// the log, unchanged to the base class.
            /// </summary>
            public CountriesDictionaryNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) : base(
               HotKeysManager, Log)
               {
               }

            protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
               {
                  // Registers Down first, then Up, then the pair of editing triggers.
                  RegisterNextItemTrigger();
                  RegisterPrevItemTrigger();
                  RegisterStartEditingTrigger();
               }

            private void RegisterNextItemTrigger()
               {
                  using
                     (TriggerAdder<CountriesDictionaryView, CountryListViewModel,
                        TUserActions> a =
                           NewTriggerAdder("NextItem").ForHotKey(Keys.Down).WithNoHint().Build())
                     {
                        // Down is bound as a raw hot key instead of a TUserActions value, and
                        // WithNoHint gives it no hint; pressing it runs NextItem.
                        a.DoCommand(Vm => Vm.NextItem);
                     }
               }

            private void RegisterPrevItemTrigger()
               {
                  using
                     (TriggerAdder<CountriesDictionaryView, CountryListViewModel,
                        TUserActions> a =
                           NewTriggerAdder("PrevItem").ForHotKey(Keys.Up).WithNoHint()
                              .Build())
                     {
                        // This mirrors the Down trigger: the Up key with no hint runs PrevItem.
                        a.DoCommand(Vm => Vm.PrevItem);
                     }
               }

            /// <summary>
            /// Registers two triggers for the same UACommonStartResumeEditing action, which are
            /// told apart only by their control. The button the action reaches decides whether the
            /// editing document or the catalog document is opened.
            /// </summary>
            private void RegisterStartEditingTrigger()
               {
                  using
                     (TriggerAdder<CountriesDictionaryView, CountryListViewModel,
                        TUserActions> a =
                           NewTriggerAdder("ContinueEditing").ForAction(
                              TUserActions.UACommonStartResumeEditing).ForControl(
                                 x => x.continueEditingBtn)
                              .Build())
                     {
                        // The trigger named ContinueEditing, on continueEditingBtn, resumes work
                        // through OpenEditingDocument.
                        a.DoCommand(x => x.OpenEditingDocument);
                     }

                  using
                     (TriggerAdder<CountriesDictionaryView, CountryListViewModel,
                        TUserActions> a =
                           NewTriggerAdder("StartEditing").ForAction(
                              TUserActions.UACommonStartResumeEditing).ForControl(
                                 x => x.startEditingBtn)
                              .Build())
                     {
                        // The trigger named StartEditing, on startEditingBtn, opens the catalog
                        // document instead.
                        a.DoCommand(x => x.OpenCatalogDocument);
                     }
               }
         }
   }
