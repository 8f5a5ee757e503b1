/*
 * Abstract base for pay mode cheque templates. It keeps the pay mode id and the configurator that
 * subclasses use to send changes. It also holds observable values for the template source and
 * source pay mode, and the list of pay modes a template can be taken from. Reads are exposed
 * through the properties, and subclasses implement SetSource and SetSourcePayMode.
 */
using System.Collections.ObjectModel;
using ObraLixImpl.Models.Configuration.Common.ChequeTemplate.impl;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Helpers;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.ChequeTemplate
{
	public abstract class PayModeChequeTemplate : BaseChequeTemplate<IGkPayMode>, IChequeTemplate
	{
		protected Id<CPayMode> m_Id;
		protected IGkPayModeConfigurator m_GkPayModeConfigurator;

		/// <summary>
		/// Nullable; the non-fiscal setter rejects a null source with ArgumentIsNull.
		/// </summary>
		protected readonly ValidatableValue<TPayModeTemplateSource?> m_Source = new ValidatableValue<TPayModeTemplateSource?>();
		protected readonly ValidatableValue<Id<CPayMode>> m_SourcePayMode = new ValidatableValue<Id<CPayMode>>();
		/// <summary>
		/// Exposed to callers only as an ObservableCollection; subclasses refill it in Update.
		/// </summary>
		protected readonly FastObservableCollection<Id<CPayMode>> m_PossibleTemplatePayModes = new FastObservableCollection<Id<CPayMode>>();

		protected PayModeChequeTemplate(Id<CPayMode> Id, IGkPayModeConfigurator GkPayModeConfigurator)
		{
			m_Id = Id;
			m_GkPayModeConfigurator = GkPayModeConfigurator;
		}

		public IValidatableValue<TPayModeTemplateSource?> Source
		{
			get { return m_Source; }
		}
		public IValidatableValue<Id<CPayMode>> SourcePayMode
		{
			get { return m_SourcePayMode; }
		}

		public abstract CoreCli.Result SetSource(TPayModeTemplateSource? PayModeTemplateSource);
		public abstract CoreCli.Result SetSourcePayMode(Id<CPayMode> SourcePayMode);

		public ObservableCollection<Id<CPayMode>> PossibleTemplatePayModes
		{
			get { return m_PossibleTemplatePayModes; }
		}
	}
}
