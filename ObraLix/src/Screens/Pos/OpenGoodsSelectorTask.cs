/*
 * Screen task with no state beyond what ScreenTaskBase provides.
 */
namespace ObraLix.Screens.Pos
{
    using LibCsServices.ScreenNavigation;

    internal class OpenGoodsSelectorTask : ScreenTaskBase, IOpenGoodsSelectorTask
    {
        public OpenGoodsSelectorTask()
        { }
    }
}
