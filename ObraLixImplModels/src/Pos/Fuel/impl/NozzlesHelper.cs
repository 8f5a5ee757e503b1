using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class NozzlesHelper
    {
        public static void TakeNozzleByNum( ObservableCollection< IFuelNozzle > AvailableNozzlesList, Num< CNozzle > NozzleNum,
									  ObservableCollection< IFuelNozzle > TargetNozzlesList )
        {
            if ( ! NozzleNum )
            {
                TargetNozzlesList.Clear();
                return;
            }

			IFuelNozzle Nozzle = FindNozzle( AvailableNozzlesList, NozzleNum );

			if ( Nozzle == null )
			{
				// Если не нашли его ни в AvailableNozzlesList, нужно оостваить TargetNozzlesList как прежде
				return;
			}

			if ( TargetNozzlesList.Count == 0 )
			{
				// Это первый раз когда поступило NozzleNum != ZERO_NUM
				// Заносим выбранный нозль в TargetNozzlesList

				TargetNozzlesList.Add( Nozzle );
				return;
			}

			// Если в TargetNozzlesList уже что-то есть, значит ранее был передан NozzleNum != ZERO_NUM
			if ( Nozzle.Id == TargetNozzlesList[ 0 ].Id )
			{
				// И если выбран тот же нозль, то выходим, так ка ничего не меняилось
				return;
			}

			// Если был выбран другой нозль, то нужно поменять старый нозль в TargetNozzlesList на новый
			TargetNozzlesList[ 0 ] = Nozzle;
        }

        private static IFuelNozzle FindNozzle( ObservableCollection< IFuelNozzle > AvailableNozzles, Num< CNozzle > NozzleNum )
        {
            return AvailableNozzles.FirstOrDefault( Nozzle => Nozzle.Num.GetVal() == NozzleNum );
        }
    }
}
