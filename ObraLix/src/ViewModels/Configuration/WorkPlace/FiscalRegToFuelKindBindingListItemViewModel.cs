/*
 * Presents one work-place binding between a fiscal register and a fuel kind as an editable list
 * item. The constructor finds the owning work place from the binding's Id. It then wires three
 * editors onto the binding: a fuel-kind mapper that keeps the FuelKind property in step with the
 * binding's fuel-kind id, an asynchronous IsAllowed editor, and a fiscal-register picker limited
 * to the work place's appropriate registers. Edits write back through the binding's setters, and
 * validation state is read straight from the binding.
 */
namespace ObraLix.ViewModels.Configuration.WorkPlace
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using Catel;
	using Catel.MVVM;
	using ObraLix.Models.Common;
	using ObraLix.Models.Configuration.Common;
	using ObraLix.Models.Configuration.FiscalReg;
	using ObraLix.Models.Configuration.FuelKind;
	using ObraLix.Models.Configuration.WorkPlace;
	using LibCommonCs.Values.ValueEditor.factories;
	using CoreCs.BaseTypes;
	using CoreCs.Collections;
	using CoreCs.Collections.impl;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using CoreCli;
	using CoreCli.Log;

	public class FiscalRegToFuelKindBindingListItemViewModel : GkViewModelBase
	{
		#region Const, Data

		private readonly IFiscalRegConfigurator m_FiscalRegConfigurator;
		private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;

		private readonly IWorkPlaceFiscalRegToFuelKindBinding m_FiscalRegToFuelKindBinding;

		private ObservableCollectionItemIdMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
		private readonly IWorkPlace m_WorkPlace;
		private IItemsCollectionMapping<IFiscalReg> m_FiscalRegsMap;

		#endregion
		//------------------------------------------------------------------------------
		public FiscalRegToFuelKindBindingListItemViewModel(IWorkPlaceFiscalRegToFuelKindBinding FiscalRegToFuelKindBinding, IFiscalRegConfigurator FiscalRegConfigurator,
			IFuelKindConfigurator FuelKindConfigurator, IWorkPlaceConfigurator WorkPlaceConfigurator,
			IItemsCollectionViewFactory ItemsCollectionViewFactory, IValueEditorFactory ValueEditorFactory, ILog Log)
		{
			Argument.IsNotNull("WorkPlace", FiscalRegToFuelKindBinding);
			Argument.IsNotNull("FiscalRegConfigurator", FiscalRegConfigurator);
			Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
			Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
			Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("Log", Log);

			m_FiscalRegConfigurator = FiscalRegConfigurator;
			m_WorkPlaceConfigurator = WorkPlaceConfigurator;
			m_FiscalRegToFuelKindBinding = FiscalRegToFuelKindBinding;
			// The work place is looked up by the binding's own Id. If none is found, the
			// constructor logs a warning and returns early, which leaves FuelKind, IsAllowed and
			// FiscalRegs null and registers no mapper.
			m_WorkPlace = m_WorkPlaceConfigurator.FindItem(m_FiscalRegToFuelKindBinding.Id);
			if (m_WorkPlace == null)
			{
				Logs.Warning(Log, "FiscalRegToDepartmentBindingListItemViewModel(): m_WorkPlace == null");
				return;
			}

			// The mapper gets the binding's fuel-kind id, the configurator's fuel kinds,
			// NullFuelKind.Instance and a callback that assigns FuelKind. Registering it ties its
			// disposal to this view model.
			RegisterDisposable(m_FuelKindMapper = new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind>(m_FiscalRegToFuelKindBinding.FuelKindId,
				NullFuelKind.Instance, 
				Item=> FuelKind=Item
				,FuelKindConfigurator.Items));

			IsAllowed=ValueEditorFactory.Create(m_FiscalRegToFuelKindBinding.IsAllowed, m_FiscalRegToFuelKindBinding.SetIsAllowed,
				"SetIsAllowed").Async().Build();

			InitFiscalRegsCollection(ItemsCollectionViewFactory);
		}

		#region Properties

		public IValueEditor<bool?> IsAllowed { get; private set; }
		public IFuelKind FuelKind { get; private set; }
		public IItemsCollectionView<IFiscalReg> FiscalRegs { get; private set; }

		/// <remarks> IValidatableModel </remarks>
		public IValue<bool?> HasValidationErrors{ get { return m_FiscalRegToFuelKindBinding.HasValidationErrors; } }
		/// <remarks> IValidatableModel </remarks>
		public ObservableCollection<Result> Errors{ get { return m_FiscalRegToFuelKindBinding.Errors; } }
		#endregion
		//------------------------------------------------------------------------------
		private void InitFiscalRegsCollection(IItemsCollectionViewFactory ItemsCollectionViewFactory)
		{
			// Disposing the earlier mapping first means a repeated call replaces the registered
			// mapping instead of adding another one. On the first call the field is still null.
			DestroyDisposable(m_FiscalRegsMap);
			// Matches the work place's appropriate fiscal-register ids against the configurator's
			// registers by Id equality, and passes NullFiscalReg.Instance in a separate list.
			m_FiscalRegsMap = ItemsCollectionMappingFactory<IFiscalReg, Id<CFiscalReg>>.CreateUniq(
				m_FiscalRegConfigurator.Items, m_WorkPlace.AppropriateFiscalRegs,
				(IFiscalReg Reg, Id<CFiscalReg> Id) => Reg.Id == Id,
				new List<IFiscalReg>() { NullFiscalReg.Instance });
			RegisterDisposable(m_FiscalRegsMap);
			// The picker lists the mapped registers and shows the one whose Id equals the
			// binding's FiscalRegId. A choice calls SetFiscalReg asynchronously with the chosen
			// Id.
			FiscalRegs = ItemsCollectionViewFactory.Create(m_FiscalRegsMap.Items, m_FiscalRegToFuelKindBinding.FiscalRegId,
				FiscalReg1 => FiscalReg1.Id, Id => m_FiscalRegToFuelKindBinding.SetFiscalReg(Id), "FiscalRegToFuelKindBinding_SetFiscalReg")
				.Async().Build();
		}
	}
}
