/*
 * Implements a drop-down with a check box for each source item plus a shared select-all entry, and
 * keeps a bound SelectedItems list and a summary Text in step with those checks. ItemsSource is
 * wrapped in a list of Node objects, and the select-all node is handed to that list as well.
 * Checkbox clicks, edits to SelectedItems, and removals or resets of the source all run the same
 * steps: set the node flags, collapse them in UpdateFlags, rebuild Text in UpdateText, and copy
 * the flags back into SelectedItems in UpdateSelectedCollection. Source nodes are looked up by an
 * id taken from IdMemberPath and IdMemberConverter. Notifications raised on other threads are
 * replayed on the inner combo's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using CoreCs.Collections.impl;
using CoreCs.Helpers;
using LibCommonCs.Observable;

namespace LibCsControls {
	public partial class MultiSelectComboBox: UserControl {

		/// <summary>
		/// A change to ItemsSource rebuilds the node list. A change to SelectedItems moves the
		/// subscription to the new list and re-syncs the flags.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register( "ItemsSource", typeof( System.Collections.IEnumerable ), typeof( MultiSelectComboBox ), new FrameworkPropertyMetadata( default( System.Collections.IEnumerable ), OnItemsSourceChanged ) );
		public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(System.Collections.IList), typeof( MultiSelectComboBox ), new FrameworkPropertyMetadata( default( System.Collections.IList ), OnSelectedItemsChanged));

		/// <summary>
		/// These text properties and TreatNoneAsAll have no change callback, so a new value shows
		/// up in Text only at the next UpdateText call.
		/// </summary>
		public static readonly DependencyProperty NoneTextProperty = DependencyProperty.Register("NoneText", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata("None"));
		public static readonly DependencyProperty AllTextProperty = DependencyProperty.Register("AllText", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata("All"));
		public static readonly DependencyProperty ManyTextProperty = DependencyProperty.Register("ManyText", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata("..."));
		/// <summary>
		/// When true, an empty selection is displayed and handled as the All state, and the All
		/// state empties SelectedItems instead of filling it.
		/// </summary>
		public static readonly DependencyProperty TreatNoneAsAllProperty = DependencyProperty.Register("TreatNoneAsAll", typeof(bool), typeof(MultiSelectComboBox), new UIPropertyMetadata(false));
		/// <summary>
		/// Text is computed output; its setter is private and only UpdateText writes it.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata(string.Empty));

		/// <summary>
		/// When a path is empty, the item itself is used as its display or id value.
		/// </summary>
		public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata(string.Empty));
		public static readonly DependencyProperty IdMemberPathProperty = DependencyProperty.Register("IdMemberPath", typeof(string), typeof(MultiSelectComboBox), new UIPropertyMetadata(string.Empty));
		public static readonly DependencyProperty DisplayNameConverterProperty = DependencyProperty.Register("DisplayNameConverter", typeof(IValueConverter), typeof(MultiSelectComboBox), new UIPropertyMetadata());
		public static readonly DependencyProperty IdMemberConverterProperty = DependencyProperty.Register("IdMemberConverter", typeof(IValueConverter), typeof(MultiSelectComboBox), new UIPropertyMetadata());

		/// <summary>
		/// Wraps one source item, or null for the select-all entry, with a checked flag and a
		/// display title for the list template.
		/// </summary>
		private class Node: ObservableObject, IDisposable {
			bool		m_IsSelected;

			/// <summary>
			/// Subscribing to the item's PropertyChanged keeps this node referenced from the item's
			/// event until Dispose unhooks it.
			/// </summary>
			public Node( object Item, Func<object, object> GetDisplayMember ) {
				m_Item = Item;
				m_GetDisplayMember = GetDisplayMember;
				
				if( Item is INotifyPropertyChanged ) {
					( Item as INotifyPropertyChanged ).PropertyChanged += ItemPropertyChanged;
				}
			}

			public void Dispose() {
				if( Item is INotifyPropertyChanged ) {
					( Item as INotifyPropertyChanged ).PropertyChanged -= ItemPropertyChanged;
				}
			}

			/// <summary>
			/// Any property change on the item, not only the displayed member, raises Title so the
			/// shown name is read again.
			/// </summary>
			void ItemPropertyChanged( object Sender, PropertyChangedEventArgs ChangedEventArgs ) {
				RaisePropertyChanged( "Title" );
			}

			public object Item {
				get { return m_Item; }
			}

			/// <summary>
			/// Title is computed on each read through the supplied function and is not cached.
			/// </summary>
			public object Title {
				get { return m_GetDisplayMember.Invoke( m_Item ); }
			}

			public bool IsSelected {
				get { return m_IsSelected; }
				set {
					// The equality guard keeps repeated assignments of the same value from raising
					// change notifications.
					if( m_IsSelected != value ) {
						m_IsSelected = value;
						RaisePropertyChanged( "IsSelected" );
					}
				}
			}

			readonly object		m_Item;
			readonly Func<object, object>	m_GetDisplayMember;
		}

		public MultiSelectComboBox() {
			InitializeComponent();

			// Until ItemsSource is set, this empty list makes every enumeration of item nodes
			// yield nothing.
			m_NodeList = new ObservableCollection<Node>();
			// The select-all node is created once and kept across every ItemsSource change.
			m_SelectAllNode = GetNewSelectAllNode();

			Unloaded += OnUnloaded;
		}

		public System.Collections.IEnumerable ItemsSource {
			get { return (System.Collections.IEnumerable)GetValue( ItemsSourceProperty ); }
			set { SetValue( ItemsSourceProperty, value ); }
		}

		public System.Collections.IList SelectedItems {
			get { return (System.Collections.IList)GetValue( SelectedItemsProperty ); }
			set { SetValue( SelectedItemsProperty, value ); }
		}

		public string DisplayMemberPath {
			get { return (string)GetValue( DisplayMemberPathProperty ); }
			set { SetValue( DisplayMemberPathProperty, value ); }
		}

		public string IdMemberPath {
			get { return (string)GetValue( IdMemberPathProperty ); }
			set { SetValue( IdMemberPathProperty, value ); }
		}

		public bool TreatNoneAsAll {
			get { return (bool)GetValue( TreatNoneAsAllProperty ); }
			set { SetValue( TreatNoneAsAllProperty, value ); }
		}

		public string NoneText {
			get { return (string)GetValue( NoneTextProperty ); }
			set { SetValue( NoneTextProperty, value ); }
		}

		public string AllText {
			get { return (string)GetValue( AllTextProperty ); }
			set { SetValue( AllTextProperty, value ); }
		}

		public string ManyText {
			get { return (string)GetValue( ManyTextProperty ); }
			set { SetValue( ManyTextProperty, value ); }
		}

		public string Text {
			get { return (string)GetValue( TextProperty ); }
			private set { SetValue( TextProperty, value ); }
		}

		public IValueConverter DisplayNameConverter {
			get { return (IValueConverter)GetValue( DisplayNameConverterProperty ); }
			set { SetValue( DisplayNameConverterProperty, value ); }
		}

		public IValueConverter IdMemberConverter {
			get { return (IValueConverter)GetValue( IdMemberConverterProperty ); }
			set { SetValue( IdMemberConverterProperty, value ); }
		}

		// Event Handlers

		private void OnUnloaded( object Sender, RoutedEventArgs Args ) {
			// The sender is cast back to this control type, and the method does nothing for any
			// other sender.
			MultiSelectComboBox comboBox = Sender as MultiSelectComboBox;
			if( comboBox == null ) {
				return;
			}
			// Only a mapper carries the SourceChanged subscription, so only a mapper is disposed
			// and unhooked. m_NodeList keeps its reference afterwards.
			if( comboBox.m_NodeList is ObservableCollectionMapper<Node> ) {
				( comboBox.m_NodeList as ObservableCollectionMapper<Node> ).Dispose();
				comboBox.m_NodeList.CollectionChanged -= SourceChanged;
			}
			if( comboBox.SelectedItems is INotifyCollectionChanged ) {
				( comboBox.SelectedItems as INotifyCollectionChanged ).CollectionChanged -= comboBox.SelectedItemsChanged;
			}
		}

		private static void OnItemsSourceChanged( DependencyObject D, DependencyPropertyChangedEventArgs E ) {
			MultiSelectComboBox comboBox = (MultiSelectComboBox)D;
			comboBox.OnItemsSourceChanged();
		}

		private static void OnSelectedItemsChanged( DependencyObject D, DependencyPropertyChangedEventArgs E ) {
			MultiSelectComboBox comboBox = (MultiSelectComboBox)D;
			// The old list is unhooked before OnSelectedItemsChanged subscribes to the new one, so
			// a replaced list no longer drives the flags.
			if( E.OldValue is INotifyCollectionChanged ) {
				( E.OldValue as INotifyCollectionChanged ).CollectionChanged -= comboBox.SelectedItemsChanged;
			}
			comboBox.OnSelectedItemsChanged();
		}

		private void CheckBox_Click( object Sender, RoutedEventArgs E ) {
			CheckBox checkBox = (CheckBox)Sender;
			Node allNode = GetAllNodeFromNodeList();

			// Placed on SelectAll checkbox
			if( checkBox != null && checkBox.DataContext == allNode ) {
				DeselectAll();
				allNode.IsSelected = TreatNoneAsAll || checkBox.IsChecked.GetValueOrDefault();
			} else {
				// A click on an item box already toggled that node through its binding, so only
				// the all-state needs recomputing here.
				UpdateFlags();
			}

			// The order matters: flags first, then Text, which reads them, and last SelectedItems,
			// which is rebuilt from them.
			UpdateText();
			UpdateSelectedCollection();
		}

		// Implementation

		private void UpdateFlags() {
			if( m_NodeList == null ) {
				return;
			}

			Node allNode = GetAllNodeFromNodeList();
			// Only item nodes are counted, because the select-all node is skipped by
			// GetItemsFromNodeList.
			int selectedCount = GetItemsFromNodeList().Count( s => s.IsSelected );

			// Count minus one leaves out the select-all entry held in the list. For example, with
			// 3 items the list holds 4 nodes, and 3 checked items collapse into the All state,
			// which clears their individual flags.
			if( selectedCount == m_NodeList.Count - 1 ) {
				DeselectAll();
				allNode.IsSelected = true;
			} else if( selectedCount == 0 ) {
				allNode.IsSelected = TreatNoneAsAll;
			} else {
				allNode.IsSelected = false;
			}
		}

		private void DeselectAll() {
			foreach( Node node in GetItemsFromNodeList() ) {
				node.IsSelected = false;
			}
			// After clearing the items, the all node is left in the "none" state, which is checked
			// only when TreatNoneAsAll is set.
			GetAllNodeFromNodeList().IsSelected = TreatNoneAsAll;
		}

		// Validation (Source <--> Selected)

		private void OnSelectedItemsChanged( bool PropertyChanged = true ) {
			// OnItemsSourceChanged passes false because the current list is already subscribed,
			// and a second subscription would run every handler twice.
			if( PropertyChanged && SelectedItems is INotifyCollectionChanged ) {
				( SelectedItems as INotifyCollectionChanged ).CollectionChanged += SelectedItemsChanged;
			}

			// Selection is rebuilt from scratch: all flags are cleared, the ones found in
			// SelectedItems are set again, and the result is copied back. In the All state, that
			// copy fills SelectedItems with every item.
			DeselectAll();
			SyncSelectedCollection();
			UpdateSelectedCollection();
		}

		private void SelectedItemsChanged( object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs ) {
			// Changes from a thread that doesn't own the inner combo are queued onto its
			// dispatcher, because node flags and Text feed the UI.
			if( MultiSelectCombo.Dispatcher.CheckAccess() ) {
				UpdateSelectedItems( CollectionChangedEventArgs );
			} else {
				MultiSelectCombo.Dispatcher.BeginInvoke( new Action<object>( UpdateSelectedItems ), CollectionChangedEventArgs );
			}
		}

		private void UpdateSelectedItems( object State ) {
			NotifyCollectionChangedEventArgs args = State as NotifyCollectionChangedEventArgs;
			// Only Add, Remove and Reset are handled. Replace and Move leave the node flags
			// unchanged.
			switch( args.Action ) {
				case NotifyCollectionChangedAction.Add: {
					bool updateFlags = false;
					foreach( object newItem in args.NewItems ) {
						bool fromSource = false;
						Node node = FindItemNode( newItem );
						if( node != null ) {
							// An item that is now listed twice is treated like a foreign item and
							// queued for removal, which drops one copy.
							if( FastCountSelectedItems( newItem ) > 1 ) {
								fromSource = true;
							} else if( !GetAllNodeFromNodeList().IsSelected || TreatNoneAsAll ) {
								updateFlags = true;
								node.IsSelected = true;
							}
						} else {
							// An item with no matching source node is not allowed in
							// SelectedItems.
							fromSource = true;
						}
						if( fromSource ) {
							// The removal is queued on the dispatcher so the list isn't changed
							// while it is still raising this notification.
							MultiSelectCombo.Dispatcher.BeginInvoke( () => SelectedItems.Remove( newItem ) );
						}
					}
					if( updateFlags ) {
						UpdateFlags();
						UpdateText();

						// With TreatNoneAsAll, a selection that just became complete is stored as
						// an empty list. The clear is deferred for the same reason as the removals
						// above.
						if( GetAllNodeFromNodeList().IsSelected && TreatNoneAsAll ) {
							MultiSelectCombo.Dispatcher.BeginInvoke( () => SelectedItems.Clear() );
						}
					}
					break;
				}

				case NotifyCollectionChangedAction.Remove: {
					bool updateFlags = false;
					foreach( object oldItem in args.OldItems ) {
						Node node = FindItemNode( oldItem );
						// A node is unchecked only once no copy of the item remains, so removing a
						// duplicate keeps it checked.
						if( node != null && FastCountSelectedItems( oldItem ) == 0 ) {
							updateFlags = true;
							node.IsSelected = false;
						}
					}
					if( updateFlags ) {
						UpdateFlags();
						UpdateText();
					}
					break;
				}
				case NotifyCollectionChangedAction.Reset:
					DeselectAll();
					UpdateFlags();
					UpdateText();
					break;
			}
		}

		/// <summary>
		/// Counts equal entries in SelectedItems and stops at 2, because callers only test for more
		/// than one or for zero.
		/// </summary>
		private int FastCountSelectedItems( object Item ) {
			int count = 0;
			foreach( object selectedItem in SelectedItems ) {
				if( selectedItem.Equals( Item ) ) {
					count++;
					if( count > 1 ) {
						break;
					}
				}
			}
			return count;
		}

		private void SyncSelectedCollection() {
			if( SelectedItems == null ) {
				return;
			}

			List<object> unsyncedSelectedItems = new List<object>();
			// Unmatched items are collected here and removed only after the loop, because the list
			// can't change while it is being enumerated.
			foreach( object selectedItem in SelectedItems ) {
				Node node = FindItemNode( selectedItem );
				if( node != null ) {
					node.IsSelected = true;
				} else {
					unsyncedSelectedItems.Add( selectedItem );
				}
			}

			unsyncedSelectedItems.ForEach( t => SelectedItems.Remove( t ) );
			UpdateFlags();
			UpdateText();
		}

		private Node FindItemNode( object Item ) {
			// Linear search comparing id values with Equals, so a different object with the same
			// id still finds the node.
			return GetItemsFromNodeList().FirstOrDefault( i => GetIdMemberValue( i.Item ).Equals( GetIdMemberValue( Item ) ) );
		}
		
		private void OnItemsSourceChanged() {
			if( m_NodeList is ObservableCollectionMapper<Node> ) {
				( m_NodeList as ObservableCollectionMapper<Node> ).Dispose();
				m_NodeList.CollectionChanged -= SourceChanged;
			}
			// A null source leaves m_NodeList null, and the enumeration and UpdateFlags then see
			// no items.
			m_NodeList = ItemsSource == null ? null : GetNewSourceMapper();
			// The shared all node is reset so the All state of the previous source doesn't carry
			// over.
			m_SelectAllNode.IsSelected = false;

			MultiSelectCombo.ItemsSource = m_NodeList;
			OnSelectedItemsChanged( false );
		}

		private ObservableCollectionMapper<Node> GetNewSourceMapper() {
			// Each source item becomes a Node that formats its title through
			// GetDisplayMemberValue, so display settings are read at display time.
			var nodeList = new ObservableCollectionMapper<Node>( ItemsSource, O => new Node( O, GetDisplayMemberValue ), false, m_SelectAllNode );
				nodeList.CollectionChanged += SourceChanged;
			return nodeList;
		}

		private void SourceChanged( object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs ) {
			if( MultiSelectCombo.Dispatcher.CheckAccess() ) {
				UpdateSourceItems( NotifyCollectionChangedEventArgs );
			} else {
				MultiSelectCombo.Dispatcher.BeginInvoke( new Action<object>( UpdateSourceItems ), NotifyCollectionChangedEventArgs );
			}
		}

		private void UpdateSourceItems( object State ) {
			NotifyCollectionChangedEventArgs args = State as NotifyCollectionChangedEventArgs;
			// Add is not handled because new nodes start unchecked. Remove and Reset re-sync so
			// SelectedItems drops items that are no longer in the source.
			switch( args.Action ) {
				case NotifyCollectionChangedAction.Remove:
				case NotifyCollectionChangedAction.Reset:
					SyncSelectedCollection();
					UpdateSelectedCollection();
					break;
			}
		}

		// Misc methods

		private Node GetNewSelectAllNode() {
			// This node has a null item, and its title reads AllText on every access.
			return new Node( null, O => AllText );
		}

		/// <summary>
		/// Builds the summary. For example, checked A and B with ManyText "..." give "..."; with
		/// ManyText empty they give "A,B"; nothing checked gives NoneText, or AllText under
		/// TreatNoneAsAll.
		/// </summary>
		private void UpdateText() {
			StringBuilder str = new StringBuilder();
			if( GetAllNodeFromNodeList().IsSelected ) {
				str.Append( AllText );
			} else {
				foreach( Node node in GetItemsFromNodeList() ) {
					if( node.IsSelected ) {
						// On the second checked item, a non-empty ManyText replaces everything
						// gathered so far and ends the loop.
						if( !String.IsNullOrEmpty( ManyText ) && str.Length != 0 ) {
							str.Clear();
							str.Append( ManyText );
							break;
						} else {
							str.Append( GetDisplayMemberValue( node.Item ) );
							str.Append( ',' );
						}
					}
				}
			}

			// Each name is followed by a comma, so the trailing one is trimmed here.
			Text = str.ToString().TrimEnd( ',' );

			if( string.IsNullOrEmpty( Text ) ) {
				Text = TreatNoneAsAll ? AllText : NoneText;
			}
		}

		private void UpdateSelectedCollection() {
			if( SelectedItems == null ) {
				return;
			}
			foreach( Node node in GetItemsFromNodeList() ) {
				// An item belongs in SelectedItems when it is checked, or when the All state
				// stands for "every item" because TreatNoneAsAll is off. Under TreatNoneAsAll, the
				// All state has every flag cleared, so every item is removed.
				if( ( GetAllNodeFromNodeList().IsSelected && !TreatNoneAsAll ) || node.IsSelected ) {
					SafeAdd( node.Item );
				} else {
					SelectedItems.Remove( node.Item );
				}
			}
		}

		/// <summary>
		/// Adding only when absent keeps UpdateSelectedCollection from creating duplicates, which
		/// UpdateSelectedItems would otherwise strip again.
		/// </summary>
		private void SafeAdd( object Item ) {
			if( !SelectedItems.Contains( Item ) ) {
				SelectedItems.Add( Item );
			}
		}

		// Query node
		private Node GetAllNodeFromNodeList() {
			return m_SelectAllNode;
		}

		private IEnumerable<Node> GetItemsFromNodeList() {
			if( m_NodeList != null ) {
				foreach( Node node in m_NodeList ) {
					// The select-all node is held in the node list but skipped here, so callers
					// only see source items.
					if( node == m_SelectAllNode ) {
						continue;
					}
					yield return node;
				}
			}
		}

		/// <summary>
		/// Resolves DisplayMemberPath, then applies DisplayNameConverter if one is set. A
		/// converter's result is returned as is, even null.
		/// </summary>
		private object GetDisplayMemberValue( object Item ) {
			object member = Item;
			if( !string.IsNullOrEmpty( DisplayMemberPath ) ) {
				member = PropertyDescriptorHelper.GetObjectFromPropertyPath( member, DisplayMemberPath );
			}
			if( DisplayNameConverter != null ) {
				return DisplayNameConverter.Convert( member, typeof( string ), null, System.Globalization.CultureInfo.CurrentUICulture );
			}
			// Without a converter, a null path value falls back to the item. For example, a path
			// "Name" on an item whose Name is null shows the item itself.
			return member ?? Item;
		}

		private object GetIdMemberValue( object Item ) {
			object member = Item;
			if( !string.IsNullOrEmpty( IdMemberPath ) ) {
				member = PropertyDescriptorHelper.GetObjectFromPropertyPath( member, IdMemberPath );
			}
			if( IdMemberConverter != null ) {
				return IdMemberConverter.Convert( member, typeof( string ), null, System.Globalization.CultureInfo.CurrentUICulture );
			}
			// Same resolution for ids: the path, then the converter, otherwise the path value or,
			// when that is null, the item.
			return member ?? Item;
		}

		readonly Node						m_SelectAllNode;
		/// <summary>
		/// Starts as an empty collection, then holds the mapper for the current ItemsSource, or
		/// null when there is none.
		/// </summary>
		ObservableCollection<Node>			m_NodeList;
	}
}
