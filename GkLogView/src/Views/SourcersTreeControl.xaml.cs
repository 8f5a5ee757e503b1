using System.Collections.ObjectModel;
using System.Windows;
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GkLogView.Views
{
    /// <summary>The sourcers tree of a sourcers provider with its name filter and level switches.</summary>
    [ViewModelType(typeof(SourcersTreeViewModel))]
    public partial class SourcersTreeControl : GkControl
    {
        /// <summary>Lets a host collect the tree's selection in its own list (the template editor does).</summary>
        public static readonly DependencyProperty SelectedSourcersProperty = DependencyProperty.Register(
            "SelectedSourcers", typeof(ObservableCollection<ISourcersTreeItem>), typeof(SourcersTreeControl),
            new PropertyMetadata(null, (O, E) => ((SourcersTreeControl)O).SourcersTreeView.SelectedSourcers = (ObservableCollection<ISourcersTreeItem>)E.NewValue));

        public SourcersTreeControl()
        {
            InitializeComponent();
        }

        public ObservableCollection<ISourcersTreeItem> SelectedSourcers
        {
            get { return (ObservableCollection<ISourcersTreeItem>)GetValue(SelectedSourcersProperty); }
            set { SetValue(SelectedSourcersProperty, value); }
        }
    }
}
