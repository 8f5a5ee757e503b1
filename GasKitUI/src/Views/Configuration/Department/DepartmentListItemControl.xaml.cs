namespace GasKitUI.Views.Configuration.Department
{
    using ObraLix.ViewModels.Configuration.Department;

    /// <summary>
    ///     View of element of list department
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(DepartmentListItemViewModel))]
    public partial class DepartmentListItemControl
    {
        #region .ctor

        /// <summary>
        ///     .ctor
        /// </summary>
        public DepartmentListItemControl()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
