/*
 * Mirrors a CollectionViewGroup as a new group with the same name, copying its items and
 * re-raising its property changes, and adds an IsExpanded flag that starts true. The constructor
 * copies the items once and subscribes to the source, and each later item change copies them
 * again. Dispose removes both subscriptions, so the source keeps a reference to this group until
 * Dispose is called.
 */
#region using

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;
using Catel.Collections;

#endregion

namespace ObraLix.ViewModels.Helpers
{
  public class ExtendedGroup
    : CollectionViewGroup,
      IDisposable
  {
    #region Private Fields

    private readonly CollectionViewGroup m_SourceGroup;
    private bool m_IsExpanded = true;

    #endregion

    public ExtendedGroup( CollectionViewGroup SourceGroup )
      : base( SourceGroup.Name )
    {
      m_SourceGroup = SourceGroup;
      SyncCollections();

      ( m_SourceGroup.Items as INotifyCollectionChanged ).CollectionChanged += OnSourceGroupItemsChanged;
      ( m_SourceGroup as INotifyPropertyChanged ).PropertyChanged += OnSourcePropertyChanged;
    }

    public override bool IsBottomLevel
    {
      get { return m_SourceGroup.IsBottomLevel; }
    }

    #region Interface Implementations

    public bool IsExpanded
    {
      get { return m_IsExpanded; }
      set
      {
        // Notifies only on an actual change, so setting the same value twice raises IsExpanded
        // once.
        if ( m_IsExpanded == value )
          return;
        m_IsExpanded = value;
        OnPropertyChanged( new PropertyChangedEventArgs( "IsExpanded" ) );
      }
    }

    #endregion

    #region IDisposable Implementation

    public void Dispose()
    {
      ( m_SourceGroup.Items as INotifyCollectionChanged ).CollectionChanged -= OnSourceGroupItemsChanged;
      ( m_SourceGroup as INotifyPropertyChanged ).PropertyChanged -= OnSourcePropertyChanged;
    }

    #endregion

    #region Private Methods

    private void OnSourceGroupItemsChanged( object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs )
    {
      SyncCollections();
    }

    private void SyncCollections()
    {
      // ProtectedItemCount is separate from ProtectedItems, so the count is updated by hand after
      // each sync.
      ProtectedItems.SynchronizeCollection( m_SourceGroup.Items, true );
      ProtectedItemCount = ProtectedItems.Count;
    }

    /// <summary>
    /// Property names raised by the source are re-raised as-is on this group.
    /// </summary>
    private void OnSourcePropertyChanged( object Sender, PropertyChangedEventArgs ChangedEventArgs )
    {
      OnPropertyChanged( ChangedEventArgs );
    }

    #endregion
  }
}
