/*
 * Pairs an optional colour with a display name and gives the pair value equality, so two instances
 * with the same colour and name compare equal and hash alike.
 */
namespace LibCsControls.ValidateableControls {
    using System.Windows.Media;

    public class ColorItem {
        public Color? Color {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public ColorItem(Color? color, string name) {
            Color = color;
            Name = name;
        }

        public override bool Equals(object obj) {
            var other = obj as ColorItem;
            if (other == null) {
                return false;
            }
            return other.Color.Equals(Color) && other.Name.Equals(Name);
        }

        public override int GetHashCode() {
            // XOR of the two hashes keeps equal items on equal hash codes.
            return Color.GetHashCode() ^ Name.GetHashCode();
        }
    }
}
