/*
 * Model of one activation card number mask of a pay mode. On construction it reads the mask at its
 * index from the backend pay mode item into a validatable value. SetMask sends the new mask to the
 * configurator by pay mode id and index, and does not touch the local value itself.
 */
using Catel;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCommonCs.Observable;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.PayMode.impl
{
	class ActivationCardNumberMask : ObservableObject, IActivationCardNumberMask
	{
		readonly Id<CPayMode> m_PayModeId;
		readonly IGkPayModeConfigurator m_Configurator;

		readonly ValidatableValue<string> m_Mask = new ValidatableValue<string>();

		public ActivationCardNumberMask(Id<CPayMode> PayModeId, uint Index, IGkPayModeConfigurator Configurator)
		{
			// Checked first because Init dereferences the configurator straight away.
			Argument.IsNotNull("Configurator", Configurator);

			this.Index = Index;
			m_PayModeId = PayModeId;
			m_Configurator = Configurator;
			Init();
		}

		void Init()
		{
			// If the id gives no item, or one that is not an IGkPayMode, the mask keeps its
			// default value.
			IGkPayMode gkPayMode = m_Configurator.FetchItem(m_PayModeId) as IGkPayMode;
			if (gkPayMode == null)
				return;
			gkPayMode.GetActivationCardNumberMask(Index, m_Mask);
		}

		public uint Index
		{
			get; private set;
		}
		public IValidatableValue<string> Mask
		{
			get { return m_Mask; }
		}

		public Result SetMask(string Mask)
		{
			return m_Configurator.SetActivationCardNumberMask(m_PayModeId, Index, Mask);
		}
	}
}
