/*
 * Density measurable that adds no members, so all behaviour comes from the generic Measurable
 * base.
 */
using CoreCs.Units.common.v2.concrete.adapter;

namespace CoreCs.Units.common.v2.concrete
{
    public class Density : Measurable<IDensity>, IDensity
    {
        public Density()
        {

        }


    }
}
