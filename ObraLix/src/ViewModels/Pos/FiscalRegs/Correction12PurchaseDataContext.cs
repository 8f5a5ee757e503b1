/*
 * Wraps one purchase line of a correction cheque for data binding. Name, units type, quantity,
 * price and tax section each get a read-only property passed through from the model and an editor
 * that sends edits back through the model's matching setter. The name editor and both list editors
 * get fallback support; quantity and price come from the measurable editor factory. The tax
 * section editor goes through TaxSectionSetter so that PurchTaxSectionName, derived from the
 * model, is re-announced. PurchSum is only read here.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Screens.Pos.Sales;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using ObservableObjectBase = ObraLix.ViewModels.ObservableObjectBase;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	public class Correction12PurchaseDataContext : ObservableObjectBase
	{
		readonly IFiscalRegChequeCorrection12PurchaseData m_PurchaseData;

		public Correction12PurchaseDataContext(
			IFiscalReg FiscalRegistry,
			IFiscalRegChequeCorrection12PurchaseData PurchaseData,
			IBlockingMeasurableEditorFactory MeasurableEditorFactory,
			IValueEditorFactory ValueEditorFactory,
			IItemsCollectionViewFactory BlockingItemsCollectionViewFactory
			)
		{
			m_PurchaseData = PurchaseData;

			// Starts from the model's current name and sends accepted text to SetPurchName.
			PurchNameEditor =
				ValueEditorFactory.Create(m_PurchaseData.Name
					, m_PurchaseData.SetPurchName
					, "SetPurchName")
				.WithFallBackSupport().Build();

			// The choices come from EnumItemsListGenerator over TFnsUnitsTypes, called with
			// QUAN_PURE. Items are nullable so they match the model's TFnsUnitsTypes? value.
			// Unlike the tax section, this editor writes straight to the model setter because no
			// derived property depends on it.
			PurchFrUnitsTypeEditor =
				((IValueEditorBuilderCore<TFnsUnitsTypes?, IBuilder<IItemsCollectionView<TFnsUnitsTypes?>, IItemsCollectionView<TFnsUnitsTypes?>>>)
					BlockingItemsCollectionViewFactory.Create(
						EnumItemsListGenerator.GetNullableItems<TFnsUnitsTypes>(
							TFnsUnitsTypes.QUAN_PURE
						)
						, m_PurchaseData.FrUnitsType
						, x => x
						, m_PurchaseData.SetPurchFrUnitsType
						, "SetPurchFrUnitsType")
				).WithFallBackSupport().Build();

			// Quantity and price use the same factory and flag; each editor starts from the
			// model's value and writes through its own setter.
			PurchQuantityEditor =
				MeasurableEditorFactory.Create(m_PurchaseData.Quantity
					, m_PurchaseData.SetPurchQuantity
					, "SetPurchQuantity"
					, true);

			PurchPriceEditor =
				MeasurableEditorFactory.Create(m_PurchaseData.Price
					, m_PurchaseData.SetPurchPrice
					, "SetPurchPrice"
					, true);

			// Choices are the fiscal register's tax sections, with each item being the section
			// object itself.
			PurchTaxSectionEditor =
				((IValueEditorBuilderCore<IFiscalRegTaxSection, IBuilder<IItemsCollectionView<IFiscalRegTaxSection>, IItemsCollectionView<IFiscalRegTaxSection>>>)
					BlockingItemsCollectionViewFactory.Create(
						FiscalRegistry.FrTaxSections
						, m_PurchaseData.TaxSection
						, Section => Section
						, TaxSectionSetter
						, "SetPurchTaxSection")
				).WithFallBackSupport().Build();
		}

		public UInt32 PurchId
		{
			get { return m_PurchaseData.PurchId; }
		}

		public IValidatableValue<String> PurchName
		{
			get { return m_PurchaseData.Name; }
		}

		public IValueEditor<String> PurchNameEditor { get; private set; }

		public IValidatableValue<TFnsUnitsTypes?> PurchFrUnitsType
		{
			get { return m_PurchaseData.FrUnitsType; }
		}

		public IItemsCollectionView<TFnsUnitsTypes?> PurchFrUnitsTypeEditor { get; private set; }

		public IQuantity PurchQuantity
		{
			get { return m_PurchaseData.Quantity; }
		}

		public IQuantityEditor PurchQuantityEditor { get; private set; }

		public IPrice PurchPrice
		{
			get { return m_PurchaseData.Price; }
		}

		public IPriceEditor PurchPriceEditor { get; private set; }

		public String PurchTaxSectionName
		{
			get
			{
				// With no section chosen, the binding gets an empty string instead of null.
				if (m_PurchaseData.TaxSection.Value != null)
					return m_PurchaseData.TaxSection.Value.Name;
				return String.Empty;
			}
		}

		public IItemsCollectionView<IFiscalRegTaxSection> PurchTaxSectionEditor { get; private set; }

		/// <summary>
		/// Updates the model first, then announces PurchTaxSectionName so the name is recomputed
		/// from the new section; the result reported is always Ok.
		/// </summary>
		private Result TaxSectionSetter(IFiscalRegTaxSection TaxSection)
		{
			m_PurchaseData.SetPurchTaxSection(TaxSection);
			RaisePropertyChanged("PurchTaxSectionName");
			return ResCode.Ok;
		}


		/// <summary>
		/// Nullable and without an editor here, so its value is whatever the model holds.
		/// </summary>
		public IValidatableValue<double?> PurchSum
		{
			get { return m_PurchaseData.PurchSum; }
		}
	}
}
