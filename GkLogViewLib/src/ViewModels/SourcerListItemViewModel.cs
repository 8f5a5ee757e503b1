/*
 * View model for one sourcer row, showing a short display name, the full name, the color, a
 * show-all toggle and record counts. The toggle is an editor built from the sourcer's ShowAll
 * value, and it writes changes back through SetShowAll. The record counts come from the viewer's
 * filter data storage. They stay null when no filter data exists for the sourcer's supplier and
 * id. MissingSourcer instances are marked as not modifiable.
 */
using System.Windows.Media;
using Catel.MVVM;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
  public class SourcerListItemViewModel : ViewModelBase
  {
    private const char m_NestedNameDelimiter = '.';
    private const char m_NestedNameReplacement = ' ';

    private readonly ISourcer m_Sourcer;

    public SourcerListItemViewModel(ISourcer Sourcer, ILogViewerInstance LogViewerInstance, IValueEditorFactory ValueEditorFactory)
      : base(false, false, false)
    {
      m_Sourcer = Sourcer;
      CanModify = !(Sourcer is MissingSourcer);

      Show = ValueEditorFactory.Create(m_Sourcer.ShowAll, NewValue => m_Sourcer.SetShowAll(NewValue), "Sourcer.SetShowAll()").Build();
      Name = FormatName(Sourcer);
      FullName = Sourcer.Name;

      IFilterDataStorage FilterDataStorage = LogViewerInstance.LogViewManager.FilterDataStorage;
      IFilterData FilterData = FilterDataStorage.FindFilterData(Sourcer.LogSupplierId, Sourcer.SourcerId);
      if (FilterData != null)
      {
        TotalRecordsCount = FilterData.TotalRecordsCount;
        VisibleRecordsCount = FilterData.VisibleRecordsCount;
      }
    }

    public string Name { get; private set; }

    public string FullName { get; private set; }

    public IValue<bool?> Show { get; private set; }

    public IValue<Color> Color { get { return m_Sourcer.Color; }}

    public bool CanModify { get; private set; }

    public IValue<long> TotalRecordsCount { get; private set; }

    public IValue<long> VisibleRecordsCount { get; private set; }

    private static string StripNestedNames(string Name)
    {
      if (string.IsNullOrEmpty(Name))
        return "";

      /* Strip nested levels exept last */
      string[] Lines = Name.Split(m_NestedNameDelimiter);
      int Count = Lines.Length;
      // Split always returns at least one element, so this takes the part after the last '.'. For
      // example, "Net.Socket.Reader" gives "Reader", and a name without '.' is returned unchanged.
      string LastLine = Lines[Count - 1];

      string s4 = LastLine;

      return s4;
    }

    private static string FormatName(ISourcer Sourcer)
    {
      string Name = "";
      string LogSupplierId = "";
      if (Sourcer != null)
      {
        LogSupplierId = Sourcer.LogSupplierId.ToString();
        Name = StripNestedNames(Sourcer.Name);
      }

      // The result is the supplier id's string in brackets, a space, then the stripped name. A
      // null sourcer gives "[] ".
      return string.Format("[{0}] {1}", LogSupplierId, Name);
    }
  }
}
