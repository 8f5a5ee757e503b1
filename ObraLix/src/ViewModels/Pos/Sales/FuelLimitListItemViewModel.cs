/*
 * A list item view model for one fuel limit. Its volume and sum limits are read live from the
 * wrapped limit. Its fuel kind comes from a mapper built from the limit's Id, the fuel kinds
 * manager and a null fuel kind.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

using Catel.Data;


namespace ObraLix.ViewModels.Pos.Sales
{
   public class FuelLimitListItemViewModel : GkViewModelBase
   {
      private readonly IFuelLimit m_FuelLimit;
      private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

      public FuelLimitListItemViewModel(IFuelLimit FuelLimit, IFuelKindsManager FuelKindsManager)
      {
         Argument.IsNotNull("FuelLimit", FuelLimit);
         Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

         m_FuelLimit = FuelLimit;

         // The mapper gets the limit's Id, NullFuelKind.Instance as the fallback value, and a
         // callback that writes FuelKind. Since the setter is private, that callback is the only
         // writer of FuelKind in this class.
         m_FuelKindMapper = new
            ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelLimit.Id, NullFuelKind.Instance, Kind => FuelKind = Kind, FuelKindsManager);

         // Registering the mapper ties its lifetime to the view model, so it is disposed along
         // with it.
         RegisterDisposable(m_FuelKindMapper);
      }

      public static readonly PropertyData FuelKindProperty =
          RegisterProperty<FuelLimitListItemViewModel, IFuelKind>(model => model.FuelKind);

      public IFuelKind FuelKind
      {
         get
         {
            return GetValue<IFuelKind>(FuelKindProperty);
         }
         private set
         {
            SetValue(FuelKindProperty, value);
         }
      }

      public IVolume VolumeLimit
      {
         get
         {
            return m_FuelLimit.VolumeLimit;
         }
      }

      public ISum SumLimit
      {
         get
         {
            return m_FuelLimit.SumLimit;
         }
      }
   }
}
