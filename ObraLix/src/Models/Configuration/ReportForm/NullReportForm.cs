/*
 * Null-object report form, shared through Instance, which the static constructor creates once.
 * Getters return fixed empty, false or unset values. Each mutator ignores its arguments and
 * returns a Result without changing any state. Every mutator except SetSortingPriority returns
 * Result.EmptyMethod, so code that compares results must allow for both values.
 */
#region Using

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Schema;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;

using ObraLix.Models.Configuration.Common;

#endregion

namespace ObraLix.Models.Configuration.ReportForm
{
  public class NullReportForm : NullConfiguratorModelBase<CReportForm>, IReportForm
  {
    public static NullReportForm Instance { get; private set; }

    static NullReportForm()
    {
      Instance = new NullReportForm();
    }

    public IValidatableValue<Id<CReport>> Class { get { return m_ValueReportId; } }

    public IValidatableValue<string> Description { get { return m_ValueStringEmpty; } }
    public IValidatableValue<string> Title { get { return m_ValueStringEmpty; } }
    public IValidatableValue<string> Name { get { return m_ValueStringEmpty; } }
    public IValidatableValue<bool?> IsShowOnMainScreen { get { return m_ValueNullableBoolFalse; } }
    public IValidatableValue<uint?> SortingPriority { get { return m_ValueNullableUint; } }
    public ObservableCollection<Id<CMisc>> ReportElements { get { return m_ListMiscId; } }
    public ObservableCollection<Result> ReportElementsErrors { get { return m_ListResult; } }

    /// <summary>
    /// Neither argument is checked, so any index, even one past the end, gives EmptyMethod and
    /// leaves ReportElements unchanged.
    /// </summary>
    public Result AddElement(uint Index, Id<CMisc> Element)
    {
      return Result.EmptyMethod;
    }

    public Result MoveElement(uint FromIndex, uint ToIndex)
    {
      return Result.EmptyMethod;
    }

    public Result RemoveElement(uint Index)
    {
      return Result.EmptyMethod;
    }

    public Result SetClass(Id<CReport> Class)
    {
      return Result.EmptyMethod;
    }

    public Result SetDescription(string Description)
    {
      return Result.EmptyMethod;
    }

    public Result SetTitle(string Title)
    {
      return Result.EmptyMethod;
    }

    public Result SetIsShowOnMainScreen(bool? IsShow)
    {
      return Result.EmptyMethod;
    }

    /// <summary>
    /// The parameter named IsShow carries the priority. Unlike the other mutators here, this one
    /// returns Result.NullObjectMethod.
    /// </summary>
    public Result SetSortingPriority(uint? IsShow)
    {
      return Result.NullObjectMethod;
    }
  }
}
