/*
 * Internal contract: given a target item, a candidate and the current result, it returns an item
 * for vertical navigation.
 */
namespace LibCsServices.KeyboardNavigation.DirectionalNavigation
{
    internal interface IVerticalOrderResolver
    {
        IDirectionalNavigationItem CalculateVerticalCandidate(IDirectionalNavigationItem Target, IDirectionalNavigationItem Candidate, IDirectionalNavigationItem Result);
    }
}
