using System;
using System.Runtime.InteropServices;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using VelveTo.Common;

namespace VelveTo.SalesManager.FuelIncomeManager {
    /// <summary>
    /// Родной интерфейс менеджера документов ввода ТГ
    /// </summary>
    public interface IGkSalesFuelIncomeManager : IGkDocumentManager<IGkFuelIncomeDocument> {
        /// <summary>
        /// Событие смены состояния менеджера
        /// </summary>
        event EventHandler<EventArgs> StateChanged;

        ///<summary>
        ///Привязка План ввода ТГ к резервуару
        ///</summary>
        Result SetTankId(Id<CDocument> DocumentId, Id<CFuelTank> FuelTank);

        ///<summary>
        ///Блокировка резервуара
        ///</summary>
        Result SetLockTank(Id<CDocument> DocumentId, [MarshalAs(UnmanagedType.U1)] bool LockTank);

        ///<summary>
        ///До ввода ТГ >Дата и время
        ///</summary>
        Result SetIncomeValueBeforeDateTime(Id<CDocument> DocumentId, double? Value);

        ///<summary>
        ///До ввода ТГ >Расчетный уровень
        ///</summary>
        Result SetIncomeValueBeforeLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value);

        ///<summary>
        ///До ввода ТГ >Расчетный объем
        ///</summary>
        Result SetIncomeValueBeforeVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);

        ///<summary>
        ///До ввода ТГ >Плотность
        ///</summary>
        Result SetIncomeValueBeforeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);

        ///<summary>
        ///До ввода ТГ >Температура
        ///</summary>
        Result SetIncomeValueBeforeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);

        ///<summary>
        ///После ввода ТГ >Дата и время
        ///</summary>
        Result SetIncomeValueAfterDateTime(Id<CDocument> DocumentId, double? Value);

        ///<summary>
        ///После ввода ТГ >Расчетный уровень
        ///</summary>
        Result SetIncomeValueAfterLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value);

        ///<summary>
        ///После ввода ТГ >Расчетный объем
        ///</summary>
        Result SetIncomeValueAfterVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);

        ///<summary>
        ///После ввода ТГ >Плотность
        ///</summary>
        Result SetIncomeValueAfterDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);

        ///<summary>
        ///После ввода ТГ >Температура
        ///</summary>
        Result SetIncomeValueAfterTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);

        ///<summary>
        ///Объем по акту
        ///</summary>
        Result SetIncomeValueVolumeIncome(Id<CDocument> DocumentId, MeasureData<IVolume> Value);

        ///<summary>
        ///Плотность
        ///</summary>
        Result SetFuelIncomeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);

        ///<summary>
        ///Температура
        ///</summary>
        Result SetFuelIncomeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);

        ///<summary>
        ///Накладная >Топливо
        ///</summary>
        Result SetIncomeValueInvoiceFuelId(Id<CDocument> DocumentId, Id<CFuelKind> Value);

        ///<summary>
        ///Накладная >Номер
        ///</summary>
        Result SetIncomeValueInvoiceNumber(Id<CDocument> DocumentId, string Value);

        ///<summary>
        ///Накладная >Дата
        ///</summary>
        Result SetIncomeValueInvoiceDateTime(Id<CDocument> DocumentId, double? Value);

        ///<summary>
        ///Накладная >Масса
        ///</summary>
        Result SetIncomeValueInvoiceMassa(Id<CDocument> DocumentId, MeasureData<IMass> Value);

        ///<summary>
        ///Накладная >Объем
        ///</summary>
        Result SetIncomeValueInvoiceVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value);

        ///<summary>
        ///Накладная >Плотность
        ///</summary>
        Result SetIncomeValueInvoiceDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value);

        ///<summary>
        ///Накладная >Температура
        ///</summary>
        Result SetIncomeValueInvoiceTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value);

        ///<summary>
        ///Накладная >Водитель
        ///</summary>
        Result SetIncomeValueTankerDriver(Id<CDocument> DocumentId, string Value);

        ///<summary>
        ///Накладная >Номер машины
        ///</summary>
        Result SetIncomeValueTankerNumber(Id<CDocument> DocumentId, string Value);

        ///<summary>
        ///Измерения
        ///</summary>
        Result SetPlankaValue(Id<CDocument> DocumentId, FuelIncomePlanka Value);

        /// <summary>
        /// Подобрать параметры стабилизации (Дата-время, Уровень, Объем, Плотность, Температура) после ввода 
        /// ТГ для текущего уровня в измерениях контроллера
        /// </summary>
        Result FindFuelIncomeParamsByLevelMeters(Id<CDocument> DocumentId);
        
        /// <summary>
        /// План ввода ТГ. Комментарий документа.
        /// </summary>
        Result SetDocumentFuelIncomeComment(Id<CDocument> DocumentId, string Comment);
    }
}
