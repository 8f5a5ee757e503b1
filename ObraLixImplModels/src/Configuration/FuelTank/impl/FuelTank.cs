/*
 * Presents one fuel tank's configuration as validatable values plus a graduation table, read from
 * and written to a gateway configurator. UpdateData fetches the tank item by Id, fills every
 * holder from it and then passes the same item to the grad table. Setters do not touch the
 * holders; they forward to the configurator keyed by Id, so changes appear locally only after the
 * next UpdateData. Writes go through a second reference to that configurator, cast to the
 * IGkFuelTankConfigurator interface.
 */
using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.ConfiguratorV2;

using ObraLix.Models;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelTank;

using Catel;


using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
	internal class FuelTank : ConfiguratorModel<CFuelTank, IGkConfigurator<CFuelTank>>, IFuelTank
	{
		/// <summary>
		/// Refers to the same object the base receives, obtained by an as-cast in the constructor.
		/// It is null if that object does not implement this interface, and every setter calls
		/// through it.
		/// </summary>
		private readonly VelveTo.Configurator.IGkFuelTankConfigurator m_GkFuelTankConfigurator;

		private readonly ValidatableValue<bool?>                                        m_IsLocked         = new ValidatableValue<bool?>();
		private readonly ValidatableValue<double?>                                      m_AlarmVolume      = new ValidatableValue<double?>();
		private readonly ValidatableValue<double?>                                      m_MaxLevel         = new ValidatableValue<double?>();
		private readonly ValidatableValue<double?>                                      m_MaxVolume        = new ValidatableValue<double?>();
		private readonly ValidatableValue<double?>                                      m_MinLevel         = new ValidatableValue<double?>();
		private readonly ValidatableValue<double?>                                      m_MinVolume        = new ValidatableValue<double?>();
		private readonly ValidatableValue<Id<CFuelKind>>                                m_FuelKindId       = new ValidatableValue<Id<CFuelKind>>();
		private readonly ValidatableValue<VelveTo.Configurator.TAlarmLevelControlKind?> m_LevelControlKind = new ValidatableValue<VelveTo.Configurator.TAlarmLevelControlKind?>();
		/// <summary>
		/// Read-only to callers: LevelMeterId exposes it as a plain IValue, and no setter here
		/// writes it.
		/// </summary>
		private readonly ValidatableValue<Id<CLevelMeter>>                              m_LevelMeterId     = new ValidatableValue<Id<CLevelMeter>>();
		private readonly ValidatableValue<Num<CFuelTank>>                               m_Num              = new ValidatableValue<Num<CFuelTank>>();

		public FuelTank(Id<CFuelTank> Id,IGkConfigurator<CFuelTank> FuelTankGkFuelTankConfigurator, CoreCli.Log.ILog Log,IGradTableEntryFactory GradTableEntryFactory) 
            : base(Id, FuelTankGkFuelTankConfigurator, Log)
		{
			m_GkFuelTankConfigurator = FuelTankGkFuelTankConfigurator as VelveTo.Configurator.IGkFuelTankConfigurator;

            // The grad table gets the same Id and configurator. UpdateData later casts GradTable
            // back to GradTable, which holds because only this constructor assigns the private
            // setter.
            this.GradTable = new GradTable(Id, FuelTankGkFuelTankConfigurator, GradTableEntryFactory);

			Init();
		}

        #region IFuelTank
	    #region Public properties

		public ObraLix.Models.Configuration.FuelTank.IGradTable		GradTable { get; private set; }


	    #region Num
	    public IValidatableValue<Num<CFuelTank>>           Num
	    {
	        get { return m_Num; }
	    }
	    #endregion

	    #region LevelMeterId
	    public IValue<Id<CLevelMeter>>                     LevelMeterId
	    {
	        get { return m_LevelMeterId; }
	    }
	    #endregion

	    #region FuelKindId
	    public IValidatableValue<Id<CFuelKind>>              FuelKindId
	    {
	        get { return m_FuelKindId; }
	    }
		#endregion


		#region IsLocked
		public IValidatableValue<bool?>                      IsLocked
		{
			get { return m_IsLocked; }
		}
		#endregion


		#region AlarmVolume
		public IValidatableValue<double?>                    AlarmVolume
		{
			get { return m_AlarmVolume; }
		}
		#endregion


		#region MaxLevel
		public IValidatableValue<double?>                    MaxLevel
		{
			get { return m_MaxLevel; }
		}
		#endregion


		#region MaxVolume
		public IValidatableValue<double?>                    MaxVolume
		{
			get { return m_MaxVolume; }
		}
		#endregion


		#region MinLevel
		public IValidatableValue<double?>                    MinLevel
		{
			get { return m_MinLevel; }
		}
		#endregion


		#region MinVolume
		public IValidatableValue<double?>                    MinVolume
		{
			get { return m_MinVolume; }
		}
		#endregion


		#region LevelControlKind
		public IValidatableValue<VelveTo.Configurator.TAlarmLevelControlKind?> LevelControlKind
		{
            get { return m_LevelControlKind; }
		}
		#endregion
		#endregion Public properties


		#region Private methods
		private void Init()
		{
		}
		#endregion Private methods
		#endregion IFuelTank



		#region Public methods
	    #region Level
		public CoreCli.Result SetLevelControlKind(VelveTo.Configurator.TAlarmLevelControlKind? LevelControlKind) 
		{
			// Only LevelControlKind and IsLocked reject null with UILayer_ModelIsNotSetted; the
			// level, volume and alarm setters below pass null on to the configurator.
			if (!LevelControlKind.HasValue) return CoreCli.ResCode.UILayer_ModelIsNotSetted;
			return m_GkFuelTankConfigurator.SetLevelControlKind(Id, LevelControlKind.Value);
	    }
		public CoreCli.Result SetIsLocked(bool? IsLocked)
		{
			if (!IsLocked.HasValue)	return CoreCli.ResCode.UILayer_ModelIsNotSetted;
			return m_GkFuelTankConfigurator.SetIsLocked(Id, IsLocked.Value);
		}
        public CoreCli.Result SetFuelKindId(Id<CFuelKind> FuelKindId) 
		{
			return m_GkFuelTankConfigurator.SetFuelKind(Id, FuelKindId);
	    }
	    /// <summary>
	    /// Null is forwarded unchanged, so what a null level means is left to the configurator.
	    /// </summary>
	    public CoreCli.Result SetMaxLevel(double? MaxLevel)
		{
			return m_GkFuelTankConfigurator.SetMaxLevel(Id, MaxLevel);
	    }
	    public CoreCli.Result SetMinLevel(double? MinLevel)
		{
			return m_GkFuelTankConfigurator.SetMinLevel(Id, MinLevel);
	    }
	    public CoreCli.Result SetMaxVolume(double? MaxVolume)
		{
			return m_GkFuelTankConfigurator.SetMaxVolume(Id, MaxVolume);
	    }
	    public CoreCli.Result SetMinVolume(double? MinVolume)
		{
			return m_GkFuelTankConfigurator.SetMinVolume(Id, MinVolume);
	    }
	    public CoreCli.Result SetAlarmVolume(double? AlarmVolume) 
		{
			return m_GkFuelTankConfigurator.SetAlarmVolume(Id, AlarmVolume);
	    }
	    public CoreCli.Result SetNum(Num<CFuelTank> Num) 
		{ 
			return m_GkFuelTankConfigurator.SetNum(Id, Num);
	    }
	    #endregion
		#endregion



	    #region Protected methods
	    protected			   override void UpdateData(IGkConfigurator<CFuelTank> GkFuelTankConfigurator)
		{
			// A missing item, or one that is not an IGkFuelTank, returns early and leaves every
			// holder and the grad table as they were.
			var gkItem          = GkFuelTankConfigurator.FetchItem(Id)         as VelveTo.Configurator.IGkFuelTank;   if (gkItem	   == null)	return;

			gkItem.GetLevelMeterId  (m_LevelMeterId);
			gkItem.GetFuelKind      (m_FuelKindId);
			gkItem.GetMaxLevel      (m_MaxLevel);
			gkItem.GetMinLevel      (m_MinLevel);
			gkItem.GetMaxVolume     (m_MaxVolume);
			gkItem.GetMinVolume     (m_MinVolume);
			gkItem.GetAlarmVolume   (m_AlarmVolume);
			gkItem.GetIsLocked      (m_IsLocked);
			gkItem.GetLevelControlKind(m_LevelControlKind);
			gkItem.GetNum			(m_Num);

            (GradTable as GradTable).Update(gkItem);
        }
        #endregion
	}
}
