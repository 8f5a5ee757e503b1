using System.Windows.Media;

namespace GkLogView.DesignViewModels
{
    /// <summary>Design-time stand-in of SourcerListItemViewModel: a sourcer's name, colour and visibility.</summary>
    class DesignSourcerListItemViewModel
    {
        public DesignSourcerListItemViewModel(bool? Show, string Name, Color Color)
        {
            this.Show = Show;
            this.Name = Name;
            this.Color = Color;
        }

        public bool? Show { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
    }
}
