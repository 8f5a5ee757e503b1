/*
 * Read-only list row for one pay mode that merges validation results of the pay mode and of its
 * linked discount configuration, then exposes them as error and warning lists plus nullable flags.
 * The constructor registers the pay mode with a ValidationResultsHelper. A mapper then resolves
 * Item.DiscountId against the discount configurator and calls SetDiscountCfg, which swaps the
 * discount entry in the helper. Init subscribes to the helper's change events and computes the
 * flags once, and OnClosed unsubscribes. The helper and the mapper are registered as disposables
 * and are released with the view model.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Models.Common;
using System.ComponentModel;
using System.Collections.ObjectModel;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.PayMode
{
	public class PayModeReadOnlyViewModel : ConfiguratorModelListItemViewModelBase<IPayMode, CPayMode>
	{
		#region Поля

		private IDiscountCfg m_DiscountCfg;

		private readonly IDiscountCfgConfigurator m_DiscountCfgConfigurator;
		private readonly IValidationResultsHelper m_ValidationResultsHelper;

		private readonly ILog m_Log;

        /// <summary>
        /// Имеются ли ошибки в модели. Null - неизвестно
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_HasValidationErrors = new DispatcherEditableValue<bool?>();
        /// <summary>
        /// Имеются ли предупреждения в модели. Null - неизвестно
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_HasValidationWarnings = new DispatcherEditableValue<bool?>();

		#endregion

		#region Конструктор

        public PayModeReadOnlyViewModel(IConfiguratorModelContext<IPayMode, CPayMode> PayMode,
			IDiscountCfgConfigurator DiscountCfgConfigurator,
			IGkCommandFactory GkCommandFactory,
			ILog Log)
			: base(PayMode, GkCommandFactory, true)
		{
			Catel.Argument.IsNotNull("DiscountCfgConfigurator", DiscountCfgConfigurator);
			Catel.Argument.IsNotNull("Log", Log);

			Id = Item.Id;

			m_DiscountCfgConfigurator = DiscountCfgConfigurator;

			m_Log = CreateLog(Log);

			m_ValidationResultsHelper = new ValidationResultsHelper(m_Log);
			m_ValidationResultsHelper.Add(Item);

		    // The discount mapping is set up before Init, so a discount resolved during
		    // construction is already in the helper when Init first reads HasErrors and
		    // HasWarnings.
		    InitDiscountCfg();

			RegisterDisposable(m_ValidationResultsHelper);

            Init();
			InitValidation();
		}

		#endregion

		#region Методы

        /// <summary>
        /// Detaches the handlers attached in Init before the base close logic runs, so a closed row
        /// stops updating its flags.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            m_ValidationResultsHelper.ErrorsChanged -= ValidationResultsHelperOnErrorsChanged;
            m_ValidationResultsHelper.WarningsChanged -= ValidationResultsHelperOnWarningsChanged;
            base.OnClosed(Result);
        }

		private void InitDiscountCfg()
		{
			// The mapper follows Item.DiscountId among the discount configurator's items and hands
			// results to SetDiscountCfg, with NullDiscountCfg.Instance as its placeholder value.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IDiscountCfg, CDiscount>(Item.DiscountId,
				NullDiscountCfg.Instance, SetDiscountCfg, m_DiscountCfgConfigurator));
		}

		/// <summary>
		/// Keeps the helper in step with the current discount: the previous real discount is
		/// removed before the new one is added, so its results do not linger, and NullDiscountCfg
		/// is never added. On the first call m_DiscountCfg is null, so nothing is removed.
		/// </summary>
		private void SetDiscountCfg(IDiscountCfg DiscountCfg)
		{
			if (m_DiscountCfg != null && !(m_DiscountCfg is NullDiscountCfg))
			{
				m_ValidationResultsHelper.Remove(m_DiscountCfg);
			}

			// This goes through the property so that setting the same discount again raises no
			// notification; the check below reads the field the setter just wrote.
			this.DiscountCfg = DiscountCfg;

			if (!(m_DiscountCfg is NullDiscountCfg))
			{
				m_ValidationResultsHelper.Add(m_DiscountCfg);
			}
		}

		private void Init()
		{
		    m_ValidationResultsHelper.ErrorsChanged += ValidationResultsHelperOnErrorsChanged;
			m_ValidationResultsHelper.WarningsChanged += ValidationResultsHelperOnWarningsChanged;
			Update();
		}

        private void Update()
        {
            UpdateHasErrors();
            UpdateHasWarnings();
        }

        private void UpdateHasErrors()
        {
            // The flag starts as null (unknown) and gets its first value when Init calls Update.
            m_HasValidationErrors.Value = m_ValidationResultsHelper.HasErrors;
        }

        private void UpdateHasWarnings()
        {
            m_HasValidationWarnings.Value = m_ValidationResultsHelper.HasWarnings;
        }

        private void ValidationResultsHelperOnErrorsChanged(object Sender, DataErrorsChangedEventArgs Args)
		{
            UpdateHasErrors();
		}

		private void ValidationResultsHelperOnWarningsChanged(object Sender, DataErrorsChangedEventArgs Args)
		{
			UpdateHasWarnings();
		}
		#endregion

		#region Свойства

        public override ObservableCollection<Result> Errors { get { return m_ValidationResultsHelper.Errors; } }
        public override ObservableCollection<Result> Warnings { get { return m_ValidationResultsHelper.Warnings; } }

        public override IValue<bool?> HasValidationErrors
	    {
	        get { return m_HasValidationErrors; }
	    }
        public override IValue<bool?> HasValidationWarnings
        {
            get { return m_HasValidationWarnings; }
        }

        /// <summary>
        /// This is captured once in the constructor, unlike Num and DisplayName, which return the
        /// model's live values.
        /// </summary>
        public Id<CPayMode> Id { get; private set; }
		public IValue<Num<CPayMode>> Num { get { return Item.Num; } }

		public IValue<string> DisplayName { get { return Item.DisplayName; } }
		public IValue<TPayModeTypes?> PayModeType { get { return Item.PayModePlugin; } }

		public IDiscountCfg DiscountCfg
		{
			get { return m_DiscountCfg; }
			private set
			{
				if (Equals(value, m_DiscountCfg))
				{
					return;
				}
				m_DiscountCfg = value;
				RaisePropertyChanged(() => DiscountCfg);
			}
		}

		#endregion
	}
}
