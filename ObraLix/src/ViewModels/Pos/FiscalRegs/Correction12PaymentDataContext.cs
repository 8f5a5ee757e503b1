/*
 * Wraps one payment entry of a correction cheque for data binding. The payment id and sum are read
 * straight from the model, and the constructor builds two editors that write back into it. The sum
 * editor calls SetPaySum. The pay type editor lists the fiscal register's pay types and writes
 * through FrPayTypeSetter, which also announces PayTypeName so the shown name follows the
 * selection.
 */
using System;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Screens.Pos.Sales;
using LibCommonCs.Values.ValueEditor.factories;
using ObservableObjectBase = ObraLix.ViewModels.ObservableObjectBase;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	public class Correction12PaymentDataContext : ObservableObjectBase
	{
		readonly IFiscalRegChequeCorrection12PaymentData m_PaymentData;

		public Correction12PaymentDataContext(
			IFiscalReg FiscalRegistry,
			IFiscalRegChequeCorrection12PaymentData PaymentData,
			IBlockingMeasurableEditorFactory MeasurableEditorFactory,
			IItemsCollectionViewFactory BlockingItemsCollectionViewFactory
			)
		{
			m_PaymentData = PaymentData;

			// The editor starts from the model's current sum and sends each accepted edit to
			// SetPaySum; the string and the flag are passed to the factory unchanged.
			PaySumEditor = MeasurableEditorFactory.Create(m_PaymentData.PaySum, m_PaymentData.SetPaySum, "SetPaySume", true);

			// The factory result is cast to the builder interface so that WithFallBackSupport can
			// be applied before Build. The identity selector makes each list item the pay type
			// object itself. Edits go through FrPayTypeSetter rather than SetFrPayType so the
			// derived name is refreshed.
			PayTypeEditor =
				((IValueEditorBuilderCore<IFiscalRegPayType, IBuilder<IItemsCollectionView<IFiscalRegPayType>, IItemsCollectionView<IFiscalRegPayType>>>)
					BlockingItemsCollectionViewFactory.Create(
						FiscalRegistry.FrPayTypes
						, m_PaymentData.FrPayType
						, Type => Type
						, FrPayTypeSetter
						, "SetPayTypeNum")
					).WithFallBackSupport().Build();
		}

		public UInt32 PayId
		{
			get { return m_PaymentData.PayId; }
		}

		public ISum PaySum
		{
			get { return m_PaymentData.PaySum; }
		}

		public ISumEditor PaySumEditor { get; private set; }

		public String PayTypeName
		{
			get
			{
				// With no pay type chosen, the binding gets an empty string instead of null.
				if (m_PaymentData.FrPayType.Value != null)
					return m_PaymentData.FrPayType.Value.Name;
				return String.Empty;
			}
		}

		public IItemsCollectionView<IFiscalRegPayType> PayTypeEditor { get; private set; }

		/// <summary>
		/// PayTypeName is computed from the model and raises no notification of its own, so the
		/// change is announced here after the model is updated; the result reported is always Ok.
		/// </summary>
		private Result FrPayTypeSetter(IFiscalRegPayType FrPayType)
		{
			m_PaymentData.SetFrPayType(FrPayType);
			RaisePropertyChanged("PayTypeName");
			return ResCode.Ok;
		}
	}
}
