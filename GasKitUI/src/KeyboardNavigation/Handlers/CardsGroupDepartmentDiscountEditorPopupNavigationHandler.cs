/*
 * Sets up arrow-key navigation in the department discount editor popup over a fixed column of four
 * fields: base price line, discount percent, surcharge percent and restriction. DoUpdate first
 * lets the popup base class register its close trigger. It then adds three Down triggers and three
 * Up triggers. Each one checks which field holds focus and moves focus to that field's neighbour.
 * No trigger here handles Down on the restriction field or Up on the base price line, so the chain
 * has two fixed ends.
 */
using CoreCli.Log;
using CoreCs.Builders;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class CardsGroupDepartmentDiscountEditorPopupNavigationHandler
    : PopupContentViewModelBaseHandler<CardsGroupDepartmentDiscountEditorPopupControl,
		CardsGroupDepartmentDiscountEditorPopupViewModel>
	{
		#region Конструктор

		public CardsGroupDepartmentDiscountEditorPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
			: base(HotKeysManager, Log)
		{
		}

        #endregion

        #region Подписка на хоткеи

        /// <summary>
        /// Подписка на хоткеи
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
            // This keeps the base class's close-popup trigger on Esc. The overrides in this class
            // only add arrow keys, so without this call the popup would have no close binding.
            base.DoUpdate(HotKeysManager);

            //базовая цена
            RegisterOnDownOnBasePriceTrigger();
			//процент скидки
			RegisterOnDownOnDepartmentDiscountPercentTrigger();
			//процент наценки
			RegisterOnDownOnDepartmentSurchargePercentTrigger();
			//ограничение
			RegisterOnUpOnRestrictedTrigger();
			//процент наценки
			RegisterOnUpOnDepartmentSurchargePercentTrigger();
			//процент скидки
			RegisterOnUpOnDepartmentDiscountPercentTrigger();
}
		#endregion

#region Нажата стрелка вниз находясь на базовой цене

/// <summary>
/// Движение на скидку
/// </summary>
private void RegisterOnDownOnBasePriceTrigger()
{

// The three Down triggers differ only in their focus condition, which names the field that focus
// leaves.
using (var Trigger = NewTriggerAdder("DownOnBasePrice")
	.ForHotKey(Keys.Down, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.BaseLine);
					Trigger.DoFocus(View => View.DiscountPercent);
				}
			}

			#endregion

			#region Нажата стрелка вниз находясь на процент скидки

			/// <summary>
			/// Движение на процент наценки
			/// </summary>
			private void RegisterOnDownOnDepartmentDiscountPercentTrigger()
{

using (var Trigger = NewTriggerAdder("DownOnDepartmentDiscountPercent")
	.ForHotKey(Keys.Down, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.DiscountPercent);
					Trigger.DoFocus(View => View.SurchargePercent);
				}
			}

			#endregion

			#region Нажата стрелка вниз находясь на процент наценки

			/// <summary>
			/// Движение на огриничения
			/// </summary>
			private void RegisterOnDownOnDepartmentSurchargePercentTrigger()
{

// The restriction field is the bottom of the column, and no Down trigger here starts from it.
using (var Trigger = NewTriggerAdder("DownOnDepartmentSurchargePercent")
	.ForHotKey(Keys.Down, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.SurchargePercent);
					Trigger.DoFocus(View => View.Restricted);
				}
			}

			#endregion

			#region Нажата стрелка вверх находясь на ограничения

			/// <summary>
			/// Движение на процент наценки
			/// </summary>
			private void RegisterOnUpOnRestrictedTrigger()
{

// The Up triggers mirror the Down ones in reverse, so Up from Restricted undoes Down from
// SurchargePercent.
using (var Trigger = NewTriggerAdder("UpOnRestricted")
	.ForHotKey(Keys.Up, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.Restricted);
					Trigger.DoFocus(View => View.SurchargePercent);
				}
			}

			#endregion

			#region Нажата стрелка вверх находясь на процент наценки

			/// <summary>
			/// Движение на процент скидки 
			/// </summary>
			private void RegisterOnUpOnDepartmentSurchargePercentTrigger()
{

using (var Trigger = NewTriggerAdder("UpOnDepartmentSurchargePercent")
	.ForHotKey(Keys.Up, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.SurchargePercent);
					Trigger.DoFocus(View => View.DiscountPercent);
				}
			}

			#endregion

			#region Нажата стрелка вверх находясь на процент скидки

			/// <summary>
			/// Движение на базовую цену
			/// </summary>
			private void RegisterOnUpOnDepartmentDiscountPercentTrigger()
{

// This is the last Up step. With focus on BaseLine, no trigger in this class moves focus further
// or wraps it to Restricted.
using (var Trigger = NewTriggerAdder("UpOnDepartmentDiscountPercent")
	.ForHotKey(Keys.Up, false)
	.WithNoHint()
	.Build())
				{
					Trigger.WhenFocusWithin(View => View.DiscountPercent);
					Trigger.DoFocus(View => View.BaseLine);
				}
			}
        #endregion
    }
}
