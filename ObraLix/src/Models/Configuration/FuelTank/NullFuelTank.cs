/*
 * Stands in for a fuel tank when there is no real one, so callers can read every IFuelTank
 * property and call every setter without null checks. One shared Instance is built by the static
 * constructor. Its getters return fixed value objects and NullGradTable.Instance. Each Set method
 * stores nothing and returns the NoImplement result code.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    /// <summary>
    /// NullObject design pattern class.
    /// See http://en.wikipedia.org/wiki/Null_Object_pattern
    /// </summary>
    public class NullFuelTank : NullConfiguratorModelBase<CFuelTank>, IFuelTank
    {
        /// <summary>
        /// The shared object to use wherever a fuel tank is absent; it is created once, when the
        /// type is first used, and the private setter stops code outside this class from replacing
        /// it.
        /// </summary>
        public static NullFuelTank Instance { get; private set; }

        static NullFuelTank()
        {
            Instance = new NullFuelTank();
        }

        #region Implement IFuelTank

        public IValidatableValue<Num<CFuelTank>> Num
        {
            get { return m_ValueFuelTankNum; }
        }

        public IValue<Id<CLevelMeter>> LevelMeterId
        {
            get { return m_ValueLevelMeterId; }
        }

        public IValidatableValue<Id<CFuelKind>> FuelKindId
        {
            get { return m_ValueFuelKindId; }
        }

        public IValidatableValue<double?> MaxLevel
        {
            // MaxLevel, MinLevel, MaxVolume, MinVolume and AlarmVolume all return this same
            // object, so on the null tank they are not independent values.
            get { return m_ValueNullableDouble; }
        }

        public IValidatableValue<double?> MinLevel
        {
            get { return m_ValueNullableDouble; }
        }

        public IValidatableValue<double?> MaxVolume
        {
            get { return m_ValueNullableDouble; }
        }

        public IValidatableValue<double?> MinVolume
        {
            get { return m_ValueNullableDouble; }
        }

        public IValidatableValue<double?> AlarmVolume
        {
            get { return m_ValueNullableDouble; }
        }

        public IGradTable GradTable
        {
            get { return NullGradTable.Instance; }
        }

        public IValidatableValue<bool?> IsLocked
        {
            get { return m_ValueNullableBoolFalse; }
        }

        public IValidatableValue<TAlarmLevelControlKind?> LevelControlKind
        {
            get { return m_LevelControlKind; }
        }
        /// <summary>
        /// Static and built with the parameterless constructor, so every read of LevelControlKind
        /// returns the same value object.
        /// </summary>
        private static readonly IValidatableValue<TAlarmLevelControlKind?> m_LevelControlKind
            = new ValidatableValue<TAlarmLevelControlKind?>();

        public Result SetNum(Num<CFuelTank> Num)
        {
            // The result code is returned, not thrown, so callers must check the returned Result
            // to learn that the value was not stored; every setter below works the same way.
            return (Result)ResCode.NoImplement;
        }

        public Result SetLevelControlKind(TAlarmLevelControlKind? LevelControlKind)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsLocked(bool? IsLocked)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetFuelKindId(Id<CFuelKind> FuelKindId)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetMaxLevel(double? MaxLevel)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetMinLevel(double? MinLevel)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetMaxVolume(double? MaxVolume)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetMinVolume(double? MinVolume)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetAlarmVolume(double? AlarmVolume)
        {
            return (Result)ResCode.NoImplement;
        }

        #endregion
    }
}
