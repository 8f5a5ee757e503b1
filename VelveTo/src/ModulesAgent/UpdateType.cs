/*
 * Labels an update kind, with zero meaning Unknown.
 */
namespace VelveTo.ModulesAgent
{   
    public enum UpdateType
    {   Unknown                 = 0,
        ActivationResult        = 1,
        ActivationState         = 2,
        ItemsChangedArgs         = 3
    }
}
