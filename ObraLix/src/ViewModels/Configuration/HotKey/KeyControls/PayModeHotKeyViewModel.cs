/*
 * Shows the pay mode a hotkey entry refers to by id. Both constructors pass into Init, which
 * builds an ObservableCollectionItemIdMapper from the entry's Key, NullPayMode.Instance and the
 * configurator's Items. It also supplies a callback that copies a mode's Num and DisplayName into
 * the bindable Num and PayModeName. The mapper is registered for disposal with the view model.
 */
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.PayMode;

namespace ObraLix.ViewModels.Configuration.HotKey.KeyControls
{
	public class PayModeHotKeyViewModel:GkViewModelBase
	{
		/// <summary>
		/// This field is not readonly because Init, not the constructor, assigns it.
		/// </summary>
		private IHotKeyEntry<Id<CPayMode>> m_HotKeyEntry;

		public PayModeHotKeyViewModel(Models.Configuration.HotKey.IPayModeHotKeyEntry HotKeyEntry, IPayModeConfigurator PayModeConfigurator)
		{
			Init(HotKeyEntry, PayModeConfigurator);
		}
		/// <summary>
		/// Both entry types are passed to Init as IHotKeyEntry&lt;Id&lt;CPayMode&gt;&gt;, so the
		/// two constructors share all setup.
		/// </summary>
		public PayModeHotKeyViewModel(Models.Configuration.HotKey.IAdditionalPaymentPayModeHotKeyEntry HotKeyEntry, IPayModeConfigurator PayModeConfigurator)
		{
			Init(HotKeyEntry, PayModeConfigurator);
		}

		private void Init(IHotKeyEntry<Id<CPayMode>> HotKeyEntry, IPayModeConfigurator PayModeConfigurator)
		{
			Argument.IsNotNull("HotKeyEntry", HotKeyEntry);
			Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);

			// The callback writes only Num and PayModeName through their setters, so bindings are
			// notified, and it does not touch m_HotKeyEntry, which is still unset while the mapper
			// is built.
			m_PayModeMapper = new ObservableCollectionItemIdMapper<IPayMode, CPayMode>
				(HotKeyEntry.Key,
				 NullPayMode.Instance,
				 Mode =>
				 {
					 Num = Mode.Num;
					 PayModeName = Mode.DisplayName;
				 },
				 PayModeConfigurator.Items
				);
			// The base class is given the mapper to dispose along with the view model.
			RegisterDisposable(m_PayModeMapper);
			m_HotKeyEntry = HotKeyEntry;
		}

		public static readonly PropertyData NumProperty = RegisterProperty<PayModeHotKeyViewModel, IValue<Num<CPayMode>>>(Model => Model.Num);
		public IValue<Num<CPayMode>> Num
		{
			get {return GetValue<IValue<Num<CPayMode>>>(NumProperty);}
			private set {SetValue(NumProperty, value);}
		}
	
		public static readonly PropertyData PayModeNameProperty = RegisterProperty<PayModeHotKeyViewModel, IValue<string>>(Model => Model.PayModeName);
		public IValue<string> PayModeName
		{
			get {return GetValue<IValue<string>>(PayModeNameProperty);}
			private set {SetValue(PayModeNameProperty, value);}
		}

		public Id<CPayMode> Id
		{
			get {return m_HotKeyEntry.Key;}
		}

		private ObservableCollectionItemIdMapper<IPayMode, CPayMode> m_PayModeMapper;
	}
}
