using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Dynamic;

namespace CoreCs.Dynamics
{
	/// <summary>
	/// A row of named cells for grids whose columns are known only at run time: a dictionary of
	/// property name to value, readable as dynamic members. Adding or removing a cell raises
	/// CollectionChanged with the property name (the grid adds or drops that column); a new or
	/// changed cell raises PropertyChanged with the old and the new value.
	/// </summary>
	public class ObservableDynamicObject : DynamicObject, IDictionary<string, object>, INotifyCollectionChanged, INotifyPropertyChanged
	{
		public class AdvancedPropertyChangedEventArgs : PropertyChangedEventArgs
		{
			public AdvancedPropertyChangedEventArgs( string PropertyName, object OldValue, object NewValue )
				: base( PropertyName )
			{
				this.OldValue = OldValue;
				this.NewValue = NewValue;
			}

			public object OldValue { get; private set; }
			public object NewValue { get; private set; }
		}

		private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

		public event NotifyCollectionChangedEventHandler CollectionChanged;
		public event PropertyChangedEventHandler PropertyChanged;

		public object this[ string Key ]
		{
			get
			{
				object value;
				return m_Properties.TryGetValue( Key, out value ) ? value : null;
			}
			set
			{
				object oldValue;
				if( !m_Properties.TryGetValue( Key, out oldValue ) )
				{
					Add( Key, value );
					return;
				}
				if( Equals( oldValue, value ) )
					return;
				m_Properties[Key] = value;
				OnPropertyChanged( Key, oldValue, value );
			}
		}

		public ICollection<string> Keys { get { return m_Properties.Keys; } }
		public ICollection<object> Values { get { return m_Properties.Values; } }
		public int Count { get { return m_Properties.Count; } }
		public bool IsReadOnly { get { return false; } }

		public void Add( string Key, object Value )
		{
			m_Properties.Add( Key, Value );
			OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Add, Key ) );
			OnPropertyChanged( Key, null, Value );
		}

		public void Add( KeyValuePair<string, object> Item ) { Add( Item.Key, Item.Value ); }

		public bool Remove( string Key )
		{
			if( !m_Properties.Remove( Key ) )
				return false;
			OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Remove, Key ) );
			return true;
		}

		public bool Remove( KeyValuePair<string, object> Item )
		{
			return Contains( Item ) && Remove( Item.Key );
		}

		public void Clear()
		{
			m_Properties.Clear();
			OnCollectionChanged( new NotifyCollectionChangedEventArgs( NotifyCollectionChangedAction.Reset ) );
		}

		public bool ContainsKey( string Key ) { return m_Properties.ContainsKey( Key ); }
		public bool TryGetValue( string Key, out object Value ) { return m_Properties.TryGetValue( Key, out Value ); }
		public bool Contains( KeyValuePair<string, object> Item ) { return ( (ICollection<KeyValuePair<string, object>>) m_Properties ).Contains( Item ); }

		public void CopyTo( KeyValuePair<string, object>[] Array, int ArrayIndex )
		{
			( (ICollection<KeyValuePair<string, object>>) m_Properties ).CopyTo( Array, ArrayIndex );
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return m_Properties.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		public override IEnumerable<string> GetDynamicMemberNames() { return m_Properties.Keys; }

		public override bool TryGetMember( GetMemberBinder Binder, out object Result )
		{
			return m_Properties.TryGetValue( Binder.Name, out Result );
		}

		public override bool TrySetMember( SetMemberBinder Binder, object Value )
		{
			this[Binder.Name] = Value;
			return true;
		}

		protected virtual void OnCollectionChanged( NotifyCollectionChangedEventArgs Args )
		{
			var handler = CollectionChanged;
			if( handler != null )
				handler( this, Args );
		}

		protected virtual void OnPropertyChanged( string PropertyName, object OldValue, object NewValue )
		{
			var handler = PropertyChanged;
			if( handler != null )
				handler( this, new AdvancedPropertyChangedEventArgs( PropertyName, OldValue, NewValue ) );
		}
	}
}
