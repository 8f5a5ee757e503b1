/*
 * Extends ListCollectionView so that replacing one grouping with another does not trigger an extra
 * refresh, and disposes any live grouping descriptions it holds. UpdateGroupsState tracks when the
 * base view starts or stops grouping. While the base view groups, a mapper wraps each base group
 * in an ExtendedGroup; the mapper is released when grouping ends and in Dispose.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using CoreCs.Collections.impl;
using Catel.Collections;

#endregion

namespace ObraLix.ViewModels.Helpers
{
  public class FastListCollectionView
    : ListCollectionView,
      IDisposable
  {
    #region Private Fields

    /// <summary>
    /// While true, RefreshOverride skips the base refresh; SetGrouping sets it only around clearing
    /// the old descriptions.
    /// </summary>
    private bool m_RefreshFlag;
    private ObservableCollectionMapper<object, object> m_GroupsMapper;
    private System.Collections.ObjectModel.ReadOnlyObservableCollection<object> m_Groups;
    private System.Collections.ObjectModel.ReadOnlyObservableCollection<object> m_LastBaseGroups;
    private bool m_LastBaseIsGrouping;

    #endregion

    public FastListCollectionView( IList List )
      : base( List )
    {
    }

    public void Dispose()
    {
      if ( m_GroupsMapper != null )
      {
        m_GroupsMapper.Dispose();
      }
      GroupDescriptions
        .OfType<LivePropertyGroupDescription>()
        .ForEach( t => t.Dispose() );
    }


    public void SetGrouping( GroupDescription Grouping )
    {
      GroupDescriptions
        .OfType<LivePropertyGroupDescription>()
        .ForEach( t => t.Dispose() );
      // When a new grouping follows, the refresh that clearing would start is skipped and the
      // later Add refreshes once; with a null grouping the clear refreshes normally, so the view
      // ends up ungrouped.
      if ( Grouping != null )
      {
        m_RefreshFlag = true;
      }
      GroupDescriptions.Clear();
      m_RefreshFlag = false;
      if ( Grouping != null )
      {
        GroupDescriptions.Add( Grouping );
      }
    }

    protected override void RefreshOverride()
    {
      if ( m_RefreshFlag )
        return;
      base.RefreshOverride();
    }

    private void UpdateGroupsState()
    {
      // State is rebuilt only when IsGrouping changes; repeated calls with no change keep the
      // existing mapper and groups.
      if ( m_LastBaseIsGrouping == IsGrouping )
        return;
      m_LastBaseGroups = base.Groups;
      m_LastBaseIsGrouping = IsGrouping;

      if ( IsGrouping )
      {
        m_GroupsMapper =
          new ObservableCollectionMapper<object, object>( m_LastBaseGroups,
                                                          O => new ExtendedGroup( O as CollectionViewGroup ) );
        m_Groups = new System.Collections.ObjectModel.ReadOnlyObservableCollection<object>( m_GroupsMapper );
      }
      else
      {
        if ( m_GroupsMapper != null )
        {
          m_GroupsMapper.Dispose();
        }
        m_GroupsMapper = null;
        m_Groups = null;
      }
    }
  }
}
