/*
 * Exposes a discount configuration for editing: a nullable discount-type picker bound to the
 * configuration's Type value, and the configuration's Params passed through unchanged. The
 * constructor checks and stores its three dependencies before calling InitTypes, which needs the
 * stored factory and configuration to build the picker.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.PayMode.PayModeDiscount
{
	public class PayModeDiscountEditorViewModel : GkViewModelBase
	{
		private readonly IDiscountCfg m_DiscountCfg;
		private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
		private readonly IValueEditorFactory m_ValueEditorFactory;

		public PayModeDiscountEditorViewModel
		(
			IDiscountCfg DiscountCfg,
			IValueEditorFactory ValueEditorFactory,
			CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
		)
		{
			Catel.Argument.IsNotNull("DiscountCfg", DiscountCfg);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

			m_DiscountCfg = DiscountCfg;
			m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
			m_ValueEditorFactory = ValueEditorFactory;
			InitTypes();
		}

		private void InitTypes()
		{
			// Items come from a one-element array holding the default TDiscountTypes value, typed
			// as nullable to match Types.
			var items = EnumItemsListGenerator.GetNullableItems(new TDiscountTypes[1]);
			// The current selection is read from m_DiscountCfg.Type and each item serves as its
			// own key. A pick is written back through SetType on the async path.
			Types = m_AsyncItemsCollectionViewFactory
				.Create
				(
					items,
					m_DiscountCfg.Type,
					x => x,
					Param => m_DiscountCfg.SetType(Param),
					"DiscountCfg_SetType"
				)
				.Async()
				.Build();
		}

		public IItemsCollectionView<TDiscountTypes?> Types { get; private set; }

		public IValue<IParams> Params
		{
			get { return m_DiscountCfg.Params; }
		}
	}
}
