namespace GasKitUI.Views.Configuration.Computer
{
    using ObraLix.ViewModels.Configuration.Computer;

    /// <summary>
    /// Explicit view of the element of the list of computer configuration
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(ComputerListItemViewModel))]
    public partial class ComputerListItemControl
    {
        #region .ctor

        /// <summary>
        /// .ctor
        /// </summary>
        public ComputerListItemControl()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
