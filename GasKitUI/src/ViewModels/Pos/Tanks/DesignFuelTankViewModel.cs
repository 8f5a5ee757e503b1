namespace GasKitUI.ViewModels.Pos.Tanks {

  #region global using

  using System.Diagnostics.CodeAnalysis;
  using GasKitUI.ViewModels.Configuration.FuelKind;
  using GasKitUI.ViewModels.Helpers;

  #endregion

  #region TankIdViewModel

  /// <summary>
  /// View-Model идентификатора резервуара в режиме дизайна
  /// </summary>
  [ExcludeFromCodeCoverage]
  class DesignTankIdViewModel {

    #region public functions

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignTankIdViewModel() {
      Num = new DummyValue<int>(1);
      Id = 1;
      FuelKind = new DesignFuelKindViewModel();
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignTankIdViewModel(int TankId, string FName, string FColor) {
      Num = new DummyValue<int>(TankId);
      Id = TankId;
      FuelName = FName;
      FuelColor = FColor;
      FuelKind = new DesignFuelKindViewModel(FName, FColor);
    }

    #endregion 

    #region public properties

    /// <summary>
    /// Вид топлива
    /// </summary>
    public DesignFuelKindViewModel FuelKind { get; set; }
        
    /// <summary>
    /// Номер резервуара
    /// </summary>
    public DummyValue<int> Num { get; set; }
    
    /// <summary>
    /// Id резервуара
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Название топлива
    /// </summary>
    public string FuelName { get; set; }
    
    /// <summary>
    /// Цвет топлива
    /// </summary>
    public string FuelColor { get; set; }

    #endregion
  }

  #endregion

  #region FuelTankViewModel

  /// <summary>
  /// ViewModel индикации резервуара в режиме дизайн
  /// </summary>
  [ExcludeFromCodeCoverage] 
  class DesignFuelTankViewModel {

    #region public functions

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignFuelTankViewModel() {
      Num = new DummyValue<int>(1);
      Id = 1;
      FuelName = "А-92";
      FuelColor = "#A00505";
      FuelTank = new DesignTankIdViewModel(Id, FuelName, FuelColor);
      MaxVolume = 50222;
      MinVolume = 250;
      AlarmVolume = 1400;
      IsGradTable = true;
      LevelPercent = new DummyValue<double>(0.57);
      FuelLevel = 144;
      FuelVolume = (int)(MaxVolume * LevelPercent.Value);
      FreeSpace = MaxVolume - FuelVolume;
      AvailableVolume = new DummyValue<double> (FuelVolume - AlarmVolume);
      FuelPrognosisValue = "1.38";
      Density = 0.7412;
      Temperature = 17.4;
      WaterLevel = 5.5;
      WaterVolume = 77;
      ShiftBeginFuelLevel = (int)(FuelLevel * 1.2);
      ShiftBeginFuelVolume = (int)(FuelVolume * 1.2);
      ShiftBeginWaterLevel = WaterLevel;
      ShiftBeginWaterVolume = WaterVolume;


      IsLevelMeterExist = true;
      IsLevelMeterReady = true;
      LevelMeterFuelLevel = 140;
      LevelMeterFuelVolume = (int)(MaxVolume * LevelPercent.Value - 222);
      LevelMeterDensity = 0.7403;
      LevelMeterTemperature = 17.8;
      LevelMeterWaterLevel = 5.9;
      LevelMeterWaterVolume = 79;

      CanChangeFuelLevel = true;
      CanChangeFuelVolume = true;
      CanChangeDensity = false;
      CanChangeTemperature = true;

    }

    /// <summary>
    /// Конструктор
    /// </summary>
    public DesignFuelTankViewModel(int TankId, string FName, string FColor, double MaxV, double Percent ) 
    {
      Num = new DummyValue<int>(TankId);
      Id = TankId;
      FuelName = FName;
      FuelColor = FColor;
      FuelTank = new DesignTankIdViewModel(Id, FuelName, FuelColor);
      MaxVolume = (int)MaxV;
      MinVolume = 250;
      AlarmVolume = 1400;
      IsGradTable = true;
      LevelPercent = new DummyValue<double>( Percent);
      FuelLevel = (int)( 237 * LevelPercent.Value);
      FuelVolume = (int)(MaxVolume * LevelPercent.Value);
      FreeSpace = MaxVolume - FuelVolume;
      AvailableVolume = new DummyValue<double> (FuelVolume - AlarmVolume);
      FuelPrognosisValue = "1.38";
      Density = 0.7412;
      Temperature = 17.4;
      WaterLevel = 5.5;
      WaterVolume = 77;
      ShiftBeginFuelLevel = (int)(FuelLevel * 1.2);
      ShiftBeginFuelVolume = (int)(FuelVolume * 1.2);
      ShiftBeginWaterLevel = WaterLevel;
      ShiftBeginWaterVolume = WaterVolume;

      IsLevelMeterExist = true;
      IsLevelMeterReady = true;
      LevelMeterFuelLevel = 140;
      LevelMeterFuelVolume = (int)(MaxVolume * LevelPercent.Value - 222);
      LevelMeterDensity = 0.7403;
      LevelMeterTemperature = 17.8;
      LevelMeterWaterLevel = 5.9;
      LevelMeterWaterVolume = 79;

      CanChangeFuelLevel = true;
      CanChangeFuelVolume = true;
      CanChangeDensity = false;
      CanChangeTemperature = true;

    }

    #endregion

    #region public fields

    /// <summary>
    /// Резервуар
    /// </summary>
    public DesignTankIdViewModel FuelTank { get; set; }
    
    /// <summary>
    /// Номер резервуара
    /// </summary>
    public DummyValue<int> Num { get; set; }
    
    /// <summary>
    /// Id резервуара
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Имя топлива
    /// </summary>
    public string FuelName { get; set; }
    
    /// <summary>
    /// Цвет
    /// </summary>
    public string FuelColor { get; set; }

    /// <summary>
    /// Максимальный объем
    /// </summary>
    public double MaxVolume { get; set; }

    /// <summary>
    /// Минимальный объем
    /// </summary>
    public double MinVolume { get; set; }

    /// <summary>
    /// Аварийный объем
    /// </summary>
    public double AlarmVolume { get; set; }

    /// <summary>
    /// Индикация таблицы баков
    /// </summary>
    public bool IsGradTable { get; set; }

    /// <summary>
    /// Уровень топлива в мм
    /// </summary>
    public double FuelLevel {get; set;}

    /// <summary>
    /// Объем в л
    /// </summary>
    public double FuelVolume {get; set;} 

    /// <summary>
    /// Плотность
    /// </summary>
    public double Density {get; set;}

    /// <summary>
    /// Температура
    /// </summary>
    public double Temperature{get; set;}

    /// <summary>
    /// Уровень подтоварной воды
    /// </summary>
    public double WaterLevel {get; set;}

    /// <summary>
    /// Объем подтоварной воды
    /// </summary>
    public double WaterVolume {get; set;} 

    /// <summary>
    /// Процент заполнения
    /// </summary>
    public DummyValue<double> LevelPercent {get; set;} 
    
    /// <summary>
    /// Свободное место
    /// </summary>
    public double FreeSpace {get; set;}
    
    /// <summary>
    /// Доступный объем
    /// </summary>
    public DummyValue<double> AvailableVolume {get; set;}
    
    /// <summary>
    /// Вертикальный прогноз
    /// </summary>
    public string FuelPrognosisValue {get; set;}
    
    /// <summary>
    /// Начальный уровень топлива
    /// </summary>
    public double ShiftBeginFuelLevel {get; set;}
    
    /// <summary>
    /// Начальный объем топлива
    /// </summary>
    public double ShiftBeginFuelVolume {get; set;}
    
     /// <summary>
    /// Начальный уровень подтоварной воды
    /// </summary>
    public double ShiftBeginWaterLevel {get; set;}
    
    /// <summary>
    /// Начальный объем подтоварной воды
    /// </summary>
    public double ShiftBeginWaterVolume {get; set;} 
    
    /// <summary>
    /// Наличие уровнемера
    /// </summary>
    public bool IsLevelMeterExist {get; set;}
    
    /// <summary>
    /// Выполняется обмен с уровнемером бака
    /// </summary>
    public bool IsLevelMeterReady {get; set;} 
    
    /// <summary>
    /// Измеренный уровень топлива в мм
    /// </summary>
    public double LevelMeterFuelLevel { get; set; }
    
    /// <summary>
    /// Измеренный объем топлива в л
    /// </summary>
    public double LevelMeterFuelVolume { get; set; }
    
    /// <summary>
    /// Измеренная плотность
    /// </summary>
    public double LevelMeterDensity { get; set; }
    
    /// <summary>
    /// Измеренная температура
    /// </summary>
    public double LevelMeterTemperature { get; set; }
    
    /// <summary>
    /// Измеренный уровень подтоварной воды
    /// </summary>
    public double LevelMeterWaterLevel { get; set; }
    
    /// <summary>
    /// Измеренный объем подтоварной воды
    /// </summary>
    public double LevelMeterWaterVolume { get; set; }
    
    /// <summary> 
    /// Разрешение индикации уровня боков
    /// </summary>
    public bool CanChangeFuelLevel {get; set;}
    
    /// <summary>
    /// Разрешение индикации объема бака
    /// </summary>
    public bool CanChangeFuelVolume {get; set;}
    
    /// <summary>
    /// Разрешение индикации плотности
    /// </summary>
    public bool CanChangeDensity {get; set;}
    
    /// <summary>
    /// Разрешение индиации температуры
    /// </summary>
    public bool CanChangeTemperature {get; set;}

    #endregion
  }

  #endregion
}
