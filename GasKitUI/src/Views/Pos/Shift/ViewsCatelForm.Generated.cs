/*
 * Declares the code-behind halves of WPF views for shift, pump, XML export, system, archive and
 * module configuration screens, plus a data grid for nozzle counter data. Each view class is
 * partial: its constructor calls InitializeComponent, which the WPF build generates from the
 * matching XAML markup, so the layout of every view lives in that markup. Every class except
 * CheckControl and NozzleCounterDataGrid carries a ViewModelType attribute naming the view model
 * it goes with. Base classes differ: Catel user controls, GkScreenControl, GkUiElement or a plain
 * WPF UserControl. The classes share no state and need no call order beyond construction.
 */
namespace GasKitUI.Views.Pos.Shift
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Pos.Problem;

    /// <summary>
    /// ShiftProblemControl view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ProblemViewModel))]
    public partial class ShiftProblemControl : Catel.Windows.Controls.UserControl
    {
        /// <summary>
        /// ExcludeFromCodeCoverage keeps this constructor out of coverage reports. The same marker
        /// appears on every view constructor in this file except XmlExportView's.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ShiftProblemControl()
        {
            // InitializeComponent loads the XAML markup and wires up its named elements. Without
            // this call the control would show nothing from its markup, and fields for named
            // elements would stay null.
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.Shift
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using LibCsControls.AdornedControl;
    using ObraLix.ViewModels.Pos.Shift;
    /// <summary>
    /// ShiftView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ShiftViewModel))]
    public partial class ShiftView : LibCsBaseControls.Common.GkScreenControl
    {
        /// <summary>
        /// Unlike the two Shift controls around it, ShiftView derives from GkScreenControl rather
        /// than a Catel user control. Its constructor follows the same markup-loading pattern.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ShiftView()
        {
            // Markup is loaded here, as in the other views.
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.Shift
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Pos.Shift;

    /// <summary>
    /// ShiftOperatorControl view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ShiftOperatorViewModel))]
    public partial class ShiftOperatorControl : Catel.Windows.Controls.UserControl
    {
        /// <summary>
        /// ShiftOperatorControl and ShiftProblemControl share the Catel UserControl base but name
        /// view models from different namespaces, Pos.Shift and Pos.Problem.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ShiftOperatorControl()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.XmlExport
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using ObraLix.ViewModels.Pos.XmlExport;
    using LibCsBaseControls;
    using LibCsControls;

    /// <summary>
    /// XmlExportView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(XmlExportViewModel))]
    public partial class XmlExportView : LibCsBaseControls.Common.GkScreenControl
    {
        /// <summary>
        /// This constructor has no coverage exclusion, so it counts toward coverage figures, unlike
        /// its neighbours.
        /// </summary>
        public XmlExportView()
        {
            // This file imports both System.Windows.Forms and System.Windows.Controls, yet the
            // call only loads this view's WPF markup.
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Sys
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Sys;

    /// <summary>
    /// AboutView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(AboutViewModel))]
    public partial class AboutView : LibCsBaseControls.Common.GkScreenControl
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public AboutView()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Sys.Archive
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using LibCsControls.ValidateableControls;
    using ObraLix.ViewModels.Sys.Archive;

    /// <summary>
    /// ArchiveCreationConfirmationView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ArchiveCreationConfirmationViewModel))]
    public partial class ArchiveCreationConfirmationView : LibCsBaseControls.Common.GkScreenControl
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ArchiveCreationConfirmationView()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Sys.Archive
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using LibCsControls.ValidateableControls;
    using ObraLix.ViewModels.Sys.Archive;

    /// <summary>
    /// ArchiveListItemControl view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ArchiveListItemViewModel))]
    public partial class ArchiveListItemControl : LibCsBaseControls.Common.GkUiElement
    {
        /// <summary>
        /// ArchiveListItemControl and PumpControl both derive from GkUiElement, and both are tied
        /// to list item view models.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ArchiveListItemControl()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Sys
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Sys;

    /// <summary>
    /// ArchiveView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ObraLix.ViewModels.Sys.Archive.ArchiveViewModel))]
    public partial class ArchiveView : LibCsBaseControls.Common.GkScreenControl
    {
        /// <summary>
        /// The attribute names the view model with its full namespace because this block imports
        /// ObraLix.ViewModels.Sys but not ObraLix.ViewModels.Sys.Archive.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ArchiveView()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Sys
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Sys;

    /// <summary>
    /// ConnectionView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ConnectionViewModel))]
    public partial class ConnectionView : LibCsBaseControls.Common.GkScreenControl
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ConnectionView()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.Pumps
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsControls;
    using ObraLix.ViewModels.Pos;
    using ObraLix.ViewModels.Pos.Problem;
    using ObraLix.ViewModels.Pos.Pumps;
    using ObraLix.ViewModels.Pos.Shift;
    /// <summary>
    /// CheckControl view.
    /// </summary>
    public partial class CheckControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// CheckControl derives from the plain WPF UserControl and declares no view model type,
        /// though it imports several view model namespaces.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public CheckControl()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.Pumps
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Pos.Pumps;

    /// <summary>
    /// PumpControl view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(FuelPumpListItemViewModel))]
    public partial class PumpControl : LibCsBaseControls.Common.GkUiElement
    {
        /// <summary>
        /// PumpControl is paired with FuelPumpListItemViewModel, which comes from the same
        /// Pos.Pumps view model namespace as the FuelNozzleCounterData rows shown by
        /// NozzleCounterDataGrid.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PumpControl()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Configuration.Module
{
    using System.Windows;
    using System.Windows.Controls;
    using LibCsBaseControls;
    using LibCsControls;
    using ObraLix.ViewModels.Configuration.Module;
    using CefSharp;

    /// <summary>
    /// ModuleConfiguratorView view.
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ModuleConfiguratorViewModel))]
    public partial class ModuleConfiguratorView : LibCsBaseControls.Common.GkScreenControl
    {
        /// <summary>
        /// ModuleConfiguratorView imports CefSharp, but its constructor does only the standard
        /// markup load.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ModuleConfiguratorView()
        {
            InitializeComponent();
        }
    }
}

namespace GasKitUI.Views.Pos.FuelCounters
{
    using System.Windows;
    using Infralution.Localization.Wpf;
    using LibCsControls;
    using ObraLix.ViewModels.Pos.Pumps;

    /// <summary>
    /// On the class, ExcludeFromCodeCoverage covers all its members. The internal class closes the
    /// generic GkDataGrid over FuelNozzleCounterData, giving a non-generic type that XAML can name
    /// directly, since ordinary XAML elements cannot name a closed generic type. Being internal, it
    /// can only be used within this assembly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal class NozzleCounterDataGrid : GkDataGrid<FuelNozzleCounterData>
    {
        /// <summary>
        /// The empty constructor adds nothing beyond the base constructor, so all grid behaviour
        /// comes from GkDataGrid.
        /// </summary>
        public NozzleCounterDataGrid()
        {
        }
    }
}
