/*
 * Flags for base and child readiness; Ready is both bits (3), NotReady none.
 */
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common
{
    [Flags]
    public enum State
    {
        NotReady = 0,
        BaseReady = 1,
        ChildReady = 2,
        Ready = BaseReady | ChildReady
    }
}
