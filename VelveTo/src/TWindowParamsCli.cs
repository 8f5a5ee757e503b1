/*
 * Plain window placement record: a state code, height, width and top-left position, all public
 * fields.
 */
namespace VelveTo
{
    /// <summary>
    /// Параметры окна
    /// </summary>
    public struct TWindowParamsCli
    {
        public int WindowState;

        public double Height;

        public double Width;

        public double Top;

        public double Left;
    }
}
