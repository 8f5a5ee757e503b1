/*
 * Null-object report, shared through Instance, which the static constructor creates once.
 * Description, Title and Name all return the same empty string value. Period, Range and
 * ReportElements come from fields this class creates for each instance.
 */
#region Using

using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Report;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

#endregion

namespace ObraLix.Models.Configuration.ReportForm
{
  public class NullReport : NullConfiguratorModelBase<CReport>, IReport
  {
    public static NullReport Instance { get; private set; }

    /// <summary>
    /// The static constructor runs before Instance is first read, so that read never sees null. The
    /// default constructor is still public, so other instances can exist.
    /// </summary>
    static NullReport()
    {
      Instance = new NullReport();
    }

    public IValidatableValue<string> Description { get { return m_ValueStringEmpty; } }
    public IValidatableValue<string> Title { get { return m_ValueStringEmpty; } }
    public IValidatableValue<string> Name { get { return m_ValueStringEmpty; } }
    public IValidatableValue<ReportPeriodKinds?> Period { get { return m_Period; } }
    public IValidatableValue<ReportRangeKinds?> Range { get { return m_Range; } }
    public ObservableCollection<IReportElement> ReportElements { get { return m_ReportElements; } }

    /// <summary>
    /// This class never assigns a value to these fields after creating them, so they hold whatever
    /// a new ValidatableValue starts with.
    /// </summary>
    private readonly IValidatableValue<ReportPeriodKinds?> m_Period = new ValidatableValue<ReportPeriodKinds?>();
    private readonly IValidatableValue<ReportRangeKinds?> m_Range = new ValidatableValue<ReportRangeKinds?>();
    /// <summary>
    /// The collection is returned by reference, so items a caller adds stay visible to every later
    /// reader of the same instance.
    /// </summary>
    private readonly ObservableCollection<IReportElement> m_ReportElements = new ObservableCollection<IReportElement>();
  }
}
