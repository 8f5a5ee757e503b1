/*
 * Edits one sourcers template. The constructor copies the log view manager's sourcers into an
 * "available" provider and rebuilds the template's saved sourcer parameters as separate sourcer
 * objects in a second provider, which acts as a working copy. Add and Remove change only that
 * working copy. Adding and the initial load both pass sourcers through GetMissingSourcers and then
 * AddToTreeExpanded. Saving clears the template, rewrites its parameters from the working copy,
 * navigates back and persists all template groups. Closing the settings panel copies the displayed
 * sourcer's settings into every other selected template item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.MethodExt;
using CoreCs.Values.common.ValueEditor;
using GkLogViewLib.Models.LogViewManager;
using GkLogViewLib.Screens;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsMvvm.ViewModels;

namespace GkLogViewLib.ViewModels
{
  /// <summary>
  ///   Создание шаблонов сорсеров
  /// </summary>
  public class SourcersTemplateEditorViewModel : UiElementViewModelBase
  {
    #region Fields

    /// <summary>
    /// Catel-registered property holding the sourcer whose settings panel is shown.
    /// OnShowSourcerSettingsExecute compares it by equality to decide whether to toggle the panel
    /// closed.
    /// </summary>
    public static readonly PropertyData SourcerForSettingsProperty =
      RegisterProperty<SourcersTemplateEditorViewModel, ISourcer>( model => model.SourcerForSettings );

    /// <summary>
    /// Assigning false to this property also triggers the bulk copy of settings; see the setter.
    /// </summary>
    public static readonly PropertyData IsSourcerSettingsOpenProperty =
      RegisterProperty<SourcersTemplateEditorViewModel, bool>( model => model.IsSourcerSettingsOpen );

    private readonly ISourcersTemplateEditorScreen m_SourcersTemplateEditorScreen;

    private readonly IGkLogViewNavigation m_GkLogViewNavigation;
    private readonly ISourcerFactory m_SourcerFactory;
    private readonly ILog m_Log;

    private readonly ISourcersTemplate m_SourcersTemplate;
    private readonly ILogViewManager m_LogViewManager;
    /// <summary>
    /// Working copy of the template's sourcers. m_SourcersTemplate is only rewritten from it in
    /// OnSaveModificationsExecute.
    /// </summary>
    private readonly ISourcersController m_SourcersTemplateTree;
    /// <summary>
    /// Filled once in the constructor from m_LogViewManager.Sourcers and exposed read-only through
    /// AvailableSourersProvider.
    /// </summary>
    private ISourcersController m_AvailableSourersController;

    #endregion

    #region Constructors and destructors

    public SourcersTemplateEditorViewModel( ISourcersTemplateEditorScreen SourcersTemplateEditorScreen,
                                            IGkLogViewNavigation GkLogViewNavigation,
                                            ISourcerFactory SourcerFactory,
                                            ICommandFactory CommandFactory,
                                            IValueEditorFactory ValueEditorFactory,
                                            ILog Log)
    {
      // Only these two arguments are checked, and the other parameters are dereferenced without a
      // check.
      Argument.IsNotNull( () => CommandFactory);
      Argument.IsNotNull( () => SourcersTemplateEditorScreen );

      m_Log = CreateLog( Log );
      m_SourcersTemplateEditorScreen = SourcersTemplateEditorScreen;
      m_GkLogViewNavigation = GkLogViewNavigation;
      m_SourcerFactory = SourcerFactory;

      //Получить выбранный фоновый шаблон
      m_LogViewManager = m_SourcersTemplateEditorScreen.LogViewerInstance.LogViewManager;
      m_SourcersTemplate = m_SourcersTemplateEditorScreen.SourcersTemplate;

      //Получить фоновые доступные сорсеры

      m_AvailableSourersController = new SourcersProvider( SourcerFactory, m_Log.DuplicateAdd( "AvailableSourersProvider" ) );
      m_AvailableSourersController.Add( m_LogViewManager.Sourcers );

      // Navigation back to the templates list. OnSaveModificationsExecute also invokes this
      // command.
      RegisterCommand( ToTemplatesList = CommandFactory.CreateCommand( () => m_GkLogViewNavigation.SourcersTemplates(), nameof(ToTemplatesList) ).Build() );
      RegisterCommand( AddSelected = CommandFactory.CreateCommand( OnAddSelectedExecute, nameof(AddSelected) ).Build() );
      // Renaming goes straight into m_SourcersTemplate when the editor commits, not when the
      // template is saved. The callback returns Result.True, so any new name is accepted here.
      Name = ValueEditorFactory.Create( m_SourcersTemplate.Name, NewName =>
      {
        m_SourcersTemplate.SetName( NewName );

        return Result.True;
      }, "SetName" ).Build();

      // The second CanExecute lambda does nothing, so the only gate is
      // OnShowSourcerSettingsCanExecute.
      RegisterCommand( ShowSourcerSettings = CommandFactory.CreateCommand<ISourcer>( OnShowSourcerSettingsExecute,nameof(ShowSourcerSettings) ).CanExecute( OnShowSourcerSettingsCanExecute, ( Sourcer, Result ) => { } ).Build() );
      RegisterCommand( SaveModifications = CommandFactory.CreateCommand( OnSaveModificationsExecute, nameof(SaveModifications) ).Build() );
      RegisterCommand( RemoveSelected = CommandFactory.CreateCommand( OnRemoveSelectedExecute, nameof(RemoveSelected) ).Build() );

      //Заполнить кастомный фоновый Tree отображения сорсеров шаблона
      m_SourcersTemplateTree = new SourcersProvider( SourcerFactory, Log.DuplicateAdd( "SourcersProvider" ) );

      // Adding reads SelectedLogViewManagerTreeItems, while removal and bulk settings read
      // SelectedTemplateTreeItems.
      SelectedTemplateTreeItems = new ObservableCollection<ISourcersTreeItem>();
      SelectedLogViewManagerTreeItems = new ObservableCollection<ISourcersTreeItem>();

      // This call must come after m_SourcersTemplateTree is created, because it adds to that tree.
      InitTreeWithExistingTemplates();
    }

    #endregion

    #region Properties

    public IValueEditor<string> Name { get; private set; }

    public ISourcersProvider AvailableSourersProvider
    {
      get { return m_AvailableSourersController; }
    }

    public ISourcersTree SourcersTree
    {
      get { return m_SourcersTemplateTree.SourcersTree; }
    }

    public ObservableCollection<ISourcersTreeItem> SelectedTemplateTreeItems { get; private set; }

    public ObservableCollection<ISourcersTreeItem> SelectedLogViewManagerTreeItems { get; private set; }

    public ISourcer SourcerForSettings
    {
      get { return GetValue<ISourcer>( SourcerForSettingsProperty ); }
      set { SetValue( SourcerForSettingsProperty, value ); }
    }

    public bool IsSourcerSettingsOpen
    {
      get { return GetValue<bool>( IsSourcerSettingsOpenProperty ); }
      set
      {
        SetValue( IsSourcerSettingsOpenProperty, value );

        // The copy runs on every false assignment, including when the panel was already closed.
        if( value == false )
        {
          ApplySourcerSettingsForAllSelected();
        }
      }
    }

    #endregion

    public ICommand SaveModifications { get; private set; }

    /// <summary>
    /// Сохранить модификации на диск
    /// </summary>
    private Result OnSaveModificationsExecute()
    {
      // Clearing first makes the template exactly mirror the tree, so sourcers removed in the
      // editor disappear from it.
      m_SourcersTemplate.Clear();

      //Скопировать информацию с сорсеров в шаблоне в World
      foreach (ISourcer Sourcer in m_SourcersTemplateTree.Sourcers)
      {
        // не должен писать поврежденные
        if (Sourcer is MissingSourcer) continue;

        // Each non-missing sourcer gets a fresh params entry filled by InitFrom. For a tree of A,
        // a MissingSourcer B and C, the template ends with entries for A and C only.
        ISourcerParams SourcerParams = m_SourcersTemplate.AddSourcer();
        SourcerParams.InitFrom( Sourcer );
      }


      // Navigation back happens before the write to storage.
      ToTemplatesList.Execute();

      // This persists the whole Groups collection of the manager's templates, not only this
      // template.
      m_LogViewManager.SourcersTemplatesStorage.Save(m_LogViewManager.SourcersTemplates.Groups);

      return Result.True;
    }

    public ICommand ToTemplatesList { get; private set; }

    public ICommand AddSelected { get; private set; }

    /// <summary>
    /// Добавление в шаблон выбранных сорсеров
    /// </summary>
    private Result OnAddSelectedExecute()
    {
      // The trace region is disposed when the using block exits, including through the return.
      using( var LocalLog = m_Log.TraceRegion( "OnAddSelectedExecute()" ) )
      {
        foreach( ISourcersTreeItem SelectedSourcersTreeItem in SelectedLogViewManagerTreeItems )
        {
          List<ISourcer> SelectedSourcers = SelectedLogViewManagerTreeItems.Select( Source => Source.Sourcer.Value ).ToList();

          //Делаем дубликат сорсера перед добавлением в список'
          //Что-бы проблем не вышло с позицией ветки в CrossView
          //Да и вообще так корректнее'
          List<ISourcer> ClonedSelectedSourcers = SelectedSourcers.Select( DuplicateSourcer ).ToList();

          //Ищем в добавляемом списке отсутствующие сорсеры недоступные в текущем окружении
          IList<ISourcer> MissingSourcers = m_SourcersTemplateTree.GetMissingSourcers( ClonedSelectedSourcers );

          // Only the list returned by GetMissingSourcers is marked expanded and added to the
          // template tree.
          AddToTreeExpanded( MissingSourcers );

          if( m_Log.IsTrace() )
          {
            // The trace message is formatted only when trace logging is enabled.
            m_Log.Trace( "Added sourcer '{0}'", SelectedSourcersTreeItem.Sourcer.Value.Name );
          }
        }


        return Result.True;
      }
    }

    /// <summary>
    /// Создать дубликат сорсера
    /// </summary>
    private ISourcer DuplicateSourcer( ISourcer Sourcer )
    {
      // дочерние сорсеры будут дублированы с помощью SourcerExt.CopyTo
      ISourcer ClonedSelectedSourcer = CreateTemplateSourcer( Sourcer.Name );
      // CopyTo fills the freshly created named-only sourcer, so the template tree holds new
      // objects rather than the log view manager's own instances.
      Sourcer.CopyTo( ClonedSelectedSourcer );

      return ClonedSelectedSourcer;
    }

    public ICommand RemoveSelected { get; private set; }

    /// <summary>
    /// Удаление из шаблона выбранных сорсеров
    /// </summary>
    private Result OnRemoveSelectedExecute()
    {
      // The loop enumerates a copy of the selection. If removal alters the bound
      // SelectedTemplateTreeItems, the loop is unaffected.
      List<ISourcersTreeItem> SelectedTreeItems = new List<ISourcersTreeItem>( SelectedTemplateTreeItems );
      foreach( ISourcersTreeItem SourcersSelectedTreeItem in SelectedTreeItems )
      {
        m_SourcersTemplateTree.Remove( SourcersSelectedTreeItem.Sourcer.Value );
      }


      return Result.True;
    }

    /// <summary>
    /// Отобразить панель параметров сорсеров для конкретного сорсера
    /// или закрыть её(если она открыта)
    /// </summary>
    public ICommand<ISourcer> ShowSourcerSettings { get; private set; }

    private Result OnShowSourcerSettingsExecute( ISourcer Sourcer )
    {
      // A null argument is a no-op that still reports success.
      if( Sourcer == null )
      {
        return Result.True;
      }

      //Если отображается параметры того же сорсера и они открыты, то закрыть
      if( SourcerForSettings == Sourcer && IsSourcerSettingsOpen == true )
      {
        // Through the property setter, this also applies the settings to all selected items.
        IsSourcerSettingsOpen = false;

        return Result.True;
      }

      // Switching from an open panel for sourcer A to sourcer B keeps IsSourcerSettingsOpen true.
      // The setter therefore never sees false, and A's settings are not copied to the selection.
      SourcerForSettings = Sourcer;

      IsSourcerSettingsOpen = true;


      return Result.True;
    }

    private Result OnShowSourcerSettingsCanExecute( ISourcer Sourcer )
    {
      // For a MissingSourcer this returns false converted to Result, which disables the settings
      // command. All other sourcers, including null, get Result.True.
      return Sourcer is MissingSourcer ? false : Result.True;
    }

    /// <summary>
    /// Применить настройки Сорсера ко всем выделенным в списке сорсерам
    /// </summary>
    private void ApplySourcerSettingsForAllSelected()
    {
      // With no displayed sourcer there is nothing to copy from.
      if( SourcerForSettings == null )
      {
        return;
      }

      foreach( ISourcersTreeItem SourcersTreeItem in SelectedTemplateTreeItems )
      {
        // The source sourcer itself is skipped. With the selection A, B, C and settings shown for
        // B, B is copied into A and C. SourcerForSettings does not need to be in the selection.
        if( !ReferenceEquals( SourcersTreeItem.Sourcer.Value, SourcerForSettings ) )
        {
          SourcerForSettings.CopyTo( SourcersTreeItem.Sourcer.Value );
        }
      }
    }

    /// <summary>
    /// Создать сорсеры по параметрам шаблона
    /// </summary>
    private void InitTreeWithExistingTemplates()
    {
      // Each saved params entry is restored and offered to the tree individually.
      foreach( ISourcerParams SourcerParam in m_SourcersTemplate.Sourcers )
      {
        List<ISourcer> Sourcers = new List<ISourcer>() { RestoreSourcer( SourcerParam ) };
        // A restored sourcer that GetMissingSourcers leaves out is not shown in the editor.
        IList<ISourcer> MissingSourcers = m_SourcersTemplateTree.GetMissingSourcers( Sourcers );

        AddToTreeExpanded( MissingSourcers );
      }
    }

    /// <summary>
    /// Создать сорсер по его параметрам
    /// </summary>
    private ISourcer RestoreSourcer( ISourcerParams SourcerParam )
    {
      // A named-only sourcer is created first, and SetTo then applies the stored parameters to it.
      ISourcer Sourcer = CreateTemplateSourcer( SourcerParam.Name.Value );
      SourcerParam.SetTo( Sourcer );

      return Sourcer;
    }

    private ISourcer CreateTemplateSourcer( string SourcerName )
    {
      // Both restoring and duplicating go through this method, so every sourcer in the template
      // tree starts as a named-only sourcer from the factory.
      return m_SourcerFactory.CreateNamedOnlySourcer( SourcerName );
    }

    /// <summary>
    /// Добавить в контроллер дерева, все недоступные сорсеры, expanded.
    /// Т.е. раскрыть их
    /// </summary>
    private void AddToTreeExpanded( IList<ISourcer> Sourcers )
    {
      // Sourcers are marked expanded before being added, so the tree shows them opened as soon as
      // they appear.
      Sourcers.ForEach( Sourcer => Sourcer.SetIsExpanded( true ) );

      m_SourcersTemplateTree.Add( Sourcers );
    }
  }
}
