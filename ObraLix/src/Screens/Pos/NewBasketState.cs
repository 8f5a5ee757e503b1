/*
 * Empty screen task type; all its behavior comes from ScreenTaskBase.
 */
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.impl;

namespace ObraLix.Screens.Pos
{
    public class NewBasketState : ScreenTaskBase, INewBasketState { }
}
