using CoreCli;
using LibCoreCli;
using System.Windows.Media;

namespace VelveTo
{
    partial class UpdateHelper
    {
        /// <summary>Hands a colour read from a native object as 0xAARRGGBB on into the managed value.</summary>
        public static Result SetNullableColor(IUpdatableValue<Color?> ManagedValue, uint Argb)
        {
            return SetValue(ManagedValue, (Color?)Color.FromArgb((byte)(Argb >> 24), (byte)(Argb >> 16), (byte)(Argb >> 8), (byte)Argb));
        }

        /// <summary>A colour as 0xAARRGGBB, the form the native objects take it in.</summary>
        public static uint ToArgb(Color Value)
        {
            return ((uint)Value.A << 24) | ((uint)Value.R << 16) | ((uint)Value.G << 8) | Value.B;
        }
    }
}
