/*
 * Presents a collection view of TSource as a view of T. It converts values from the source for
 * every read and converts them back for every write. Available is a mapped collection built from
 * the source's Available with the from-source converter. The source's property-change events are
 * translated into this object's notifications. Editing calls are accepted but do nothing, and the
 * source's edit state is passed through unchanged.
 */
using System;
using System.ComponentModel;
using LibCommonCs.Collections.impl;
using CoreCs;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Helpers;
using Catel.Data;

namespace LibCommonCs.Collections.impl
{
	public class ItemsCollectionViewWithConverter<T, TSource> : ModelBase,
		IItemsCollectionView<T>,
		IDisposable
	{
		readonly IItemsCollectionViewBase<TSource, TSource> m_SourceCollectionView;
		readonly Func<TSource, T> m_ConverterFromSource;
		readonly Func<T, TSource> m_ConverterToSource;		
		readonly string m_PropertyNameSelected;
		readonly string m_PropertyNameCanEdit;
		readonly string m_PropertyNameIsEdited;
		readonly string m_PropertyNameIsExecuting;
		readonly string m_PropertyNameValue;

		public ItemsCollectionViewWithConverter(IItemsCollectionView<TSource> SourceCollectionView,
		                                        Func<TSource, T> ConverterFromSource, Func<T, TSource> ConverterToSource)
		{
			// The property names are computed from expressions once, so the handler below compares
			// event names against the real member names.
			m_PropertyNameSelected = NameHelper.GetName<IItemsCollectionView<T>, T>(X => X.Selected);
			m_PropertyNameCanEdit = NameHelper.GetName<IItemsCollectionView<T>, bool>(X => X.CanEdit);
			m_PropertyNameIsEdited = NameHelper.GetName<IItemsCollectionView<T>, bool>(X => X.IsEdited);
			m_PropertyNameIsExecuting = NameHelper.GetName<IItemsCollectionView<T>, bool>(X => X.IsExecuting);
			m_PropertyNameValue = NameHelper.GetName<ItemsCollectionViewBase<TSource, TSource>, TSource>(X => X.Value);

			Catel.Argument.IsNotNull("CollectionView", SourceCollectionView);
			Catel.Argument.IsNotNull("Converter", ConverterFromSource);
			Catel.Argument.IsNotNull("ConverterToSource", ConverterToSource);

			// A source that does not also implement IItemsCollectionViewBase<TSource, TSource> is
			// rejected with ArgumentException, because every property is forwarded through this
			// field.
			m_SourceCollectionView = SourceCollectionView as IItemsCollectionViewBase<TSource, TSource>;
			if (m_SourceCollectionView == null)
				throw new ArgumentException("CollectionView must implement IItemsCollectionViewBase<TSource, TSource>.", "SourceCollectionView");

			m_ConverterFromSource = ConverterFromSource;
			m_ConverterToSource = ConverterToSource;
			// Items in Available are converted with the from-source converter only, so T items are
			// never converted back to TSource there.
			Available = new ObservableCollectionMapper<T, TSource>(m_SourceCollectionView.Available,
			                                                       m_ConverterFromSource);
			
			// This subscription keeps the object attached to the source until Dispose removes it.
			m_SourceCollectionView.PropertyChanged += CollectionViewPropertyChanged;
		}
		
		public bool CanEdit { get { return m_SourceCollectionView.CanEdit; }  }

		public bool IsEdited {  get { return m_SourceCollectionView.IsEdited; }  }
		
		public bool IsExecuting {  get { return m_SourceCollectionView.IsExecuting; }  }
		
		public System.Collections.ObjectModel.ObservableCollection<T> Available { get; private set; }
		
		/// <summary>
		/// Nothing is cached, so every get runs the converter again, and a set writes the converted
		/// value straight to the source.
		/// </summary>
		public T Value
		{
			get { return m_ConverterFromSource(m_SourceCollectionView.Value); } 
			set { m_SourceCollectionView.Value = m_ConverterToSource(value); }
		}
		
		public T Selected
		{
			get { return m_ConverterFromSource(m_SourceCollectionView.Selected); } 
			set { m_SourceCollectionView.Selected = m_ConverterToSource(value); }
		}

		/// <summary>
		/// These three calls do nothing and are not forwarded, so the editing state comes only from
		/// the source.
		/// </summary>
		public void StartEditing() { }

		public void Commit() { }
		
		public void FallBack() { }

		/// <summary>
		/// Only the five known names are relayed, each under this view's own property; all other
		/// source notifications are ignored.
		/// </summary>
		void CollectionViewPropertyChanged(object Sender, PropertyChangedEventArgs E)
		{
			if (E.PropertyName == m_PropertyNameSelected)
				RaisePropertyChanged(() => Selected);
			else if (E.PropertyName == m_PropertyNameCanEdit)
				RaisePropertyChanged(() => CanEdit);
			else if (E.PropertyName == m_PropertyNameIsEdited)
				RaisePropertyChanged(() => IsEdited);
			else if (E.PropertyName == m_PropertyNameIsExecuting)
				RaisePropertyChanged(() => IsExecuting);
			else if (E.PropertyName == m_PropertyNameValue)
				RaisePropertyChanged(() => Value);
		}
		
		/// <summary>
		/// This removes only the property-change subscription made in the constructor.
		/// </summary>
		public void Dispose()
		{
			m_SourceCollectionView.PropertyChanged -= CollectionViewPropertyChanged;
		}
	}
}
