/*
 * Wraps an IHotKeyParams for binding and keeps two derived properties current. HotKeyText is
 * rebuilt through HotkeysDictionary.GenerateText whenever the Value of the Ctrl, Alt, Shift or
 * key-code holder changes. HasHotKeyErrors follows the size of AllErrors through its
 * CollectionChanged event. Both are computed once in the constructor, and OnClosed detaches the
 * same five handlers.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;
using Infralution.Localization.Wpf;
using JetBrains.Annotations;
using ObraLix.Models.Configuration.HotKey;
using VelveTo.Configurator;
using CoreCli;
using CoreCs.Values.common.Value;
using Catel;
using Catel.Data;
using LibCsControls;

namespace ObraLix.ViewModels.Configuration.HotKey
{
	public class HotKeyParamsViewModel : GkViewModelBase
	{
		private readonly IHotKeyParams m_HotKeyParams;
		public HotKeyParamsViewModel([NotNull] IHotKeyParams HotKeyParams)
		{
			// The null check throws before any member of the params is dereferenced below.
			Argument.IsNotNull("HotKeyParams", HotKeyParams);
			m_HotKeyParams = HotKeyParams;
			HotKeyEntry = HotKeyParams;

			// The text is computed before the handlers are attached, so it is shown even if no
			// change event ever fires.
			UpdateHotKeyText();

			m_HotKeyParams.IsCtrl.PropertyChanged += HotKeyPropertyChanged;
			m_HotKeyParams.IsAlt.PropertyChanged += HotKeyPropertyChanged;
			m_HotKeyParams.IsShift.PropertyChanged += HotKeyPropertyChanged;
			m_HotKeyParams.VirtualKeyCode.PropertyChanged += HotKeyPropertyChanged;

			m_HotKeyParams.AllErrors.CollectionChanged += AllErrorsChanged;
			UpdateHasHotKeyErrors();
		}

		public static readonly PropertyData HotKeyTextProperty = RegisterProperty<HotKeyParamsViewModel, string>(model => model.HotKeyText);
		public string HotKeyText
		{
			get {return GetValue<string>(HotKeyTextProperty);}
			private set {SetValue(HotKeyTextProperty, value);}
		}

		public static readonly PropertyData HotKeyEntryProperty = RegisterProperty<HotKeyParamsViewModel, IHotKeyParams>(model => model.HotKeyEntry);
		public IHotKeyParams HotKeyEntry
		{
			get {return GetValue<IHotKeyParams>(HotKeyEntryProperty);}
			private set {SetValue(HotKeyEntryProperty, value);}
		}

		public IValue<string> Hint
		{
			get{return m_HotKeyParams.Hint;}
		}

		protected override void OnClosed(bool? Result)
		{
			// These removals mirror the constructor's subscriptions one for one; a handler left
			// attached would keep the model's values holding this view model after it closes.
			m_HotKeyParams.IsCtrl.PropertyChanged -= HotKeyPropertyChanged;
			m_HotKeyParams.IsAlt.PropertyChanged -= HotKeyPropertyChanged;
			m_HotKeyParams.IsShift.PropertyChanged -= HotKeyPropertyChanged;
			m_HotKeyParams.VirtualKeyCode.PropertyChanged -= HotKeyPropertyChanged;

			m_HotKeyParams.AllErrors.CollectionChanged -= AllErrorsChanged;
			base.OnClosed(Result);
		}

		private void HotKeyPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
		{
			// Only changes to Value alter the combination; any other property notification is
			// ignored.
			if (PropertyChangedEventArgs.PropertyName==@"Value")
			{
				UpdateHotKeyText();
			}
		}

		private void UpdateHotKeyText()
		{
			var aIsCtrl = TryReadBool(m_HotKeyParams.IsCtrl);
			var aIsAlt = TryReadBool(m_HotKeyParams.IsAlt);
			var aIsShift = TryReadBool(m_HotKeyParams.IsShift);
			// No Win flag is read from the params, so GenerateText always receives false for it.
			var aIsWin = false;
			var aVirtualKey = TryReadKey(m_HotKeyParams.VirtualKeyCode);

			HotKeyText = HotkeysDictionary.GenerateText(aIsCtrl, aIsAlt, aIsShift, aIsWin, aVirtualKey);
		}

		private void AllErrorsChanged(object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs Args)
		{
			UpdateHasHotKeyErrors();
		}

		/// <summary>
		/// This property is registered by name rather than by lambda, so the string has to stay
		/// equal to HasHotKeyErrors if the property is renamed.
		/// </summary>
		public static readonly PropertyData HasErrorsProperty = RegisterProperty<HotKeyParamsViewModel, bool>("HasHotKeyErrors");
		public bool HasHotKeyErrors
		{
			get {return GetValue<bool>(HasErrorsProperty);}
			private set {SetValue(HasErrorsProperty, value);}
		}

		private void UpdateHasHotKeyErrors()
		{
			HasHotKeyErrors = m_HotKeyParams.AllErrors.Count > 0;
		}

		private Key TryReadKey([CanBeNull]IValue<Key?> Value)
		{
			// A missing holder and an unset value both map to Key.None, e.g. an empty key-code
			// field yields Key.None.
			return (Value==null)? Key.None : (Value.Value != null) ? (Key)Value.Value : Key.None;
		}

		private bool TryReadBool([CanBeNull]IValue<bool?> BoolValue)
		{
			// As with keys, a missing or unset flag reads as false, so a blank Ctrl checkbox
			// counts as not pressed.
			return (BoolValue==null)?false:(BoolValue.Value != null) ? (bool)BoolValue.Value : false;
		}
	}
}
