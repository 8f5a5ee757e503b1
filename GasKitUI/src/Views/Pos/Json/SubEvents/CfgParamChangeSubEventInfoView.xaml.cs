/*
 * Code-behind for the XAML view that shows a configuration-parameter-change sub-event. The
 * ViewModelType attribute ties it to CfgParamChangeSubEventInfoViewModel, and all layout lives in
 * the paired markup.
 */
namespace GasKitUI.Views.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    using ObraLix.ViewModels.Pos.Json.SubEvents;

    /// <summary>
    /// Interaction logic for CfgParamChangeSubEventInfoView.xaml.
    /// </summary>
    [ViewModelType(typeof(CfgParamChangeSubEventInfoViewModel))]
    public partial class CfgParamChangeSubEventInfoView
    {
        #region Constructors and destructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CfgParamChangeSubEventInfoView" />.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public CfgParamChangeSubEventInfoView()
        {
            // Builds the element tree from the paired XAML. Without it the view stays empty and
            // the named elements stay null.
            this.InitializeComponent();
        }

        #endregion Constructors and destructors
    }
}
