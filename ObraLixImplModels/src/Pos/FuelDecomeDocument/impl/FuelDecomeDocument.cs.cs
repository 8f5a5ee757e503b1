/*
 * Keeps a local, observable copy of one fuel-decome document, identified by the inherited Id, and
 * sends edits to that document through the fuel-decome manager. On the read side, UpdateData looks
 * the document item up in the manager's list by Id and hands each readonly value holder to the
 * item's matching getter. It does this either for every holder or, for a change notification, only
 * for the holder picked by DeviceListKind. On the write side, each Set method passes Id and the
 * new value to one manager call and returns that call's Result without touching the local holders,
 * so they change only when an UpdateData pass runs. Nullable inputs are rejected with
 * GkInValidInputArgument, and DateTime values are sent as OLE Automation doubles.
 */
using System;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLixImpl.Models.Common.impl;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.FuelDecomeDocument;
using Catel;
using Catel.Data;
using CoreCs.Values.common.Value;
using CoreCli;
using VelveTo;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLixImpl.Models.Pos.FuelDecomeDocument.impl
{
    /// <summary>
    /// Расписка о сливе топлива
    /// </summary>
    internal class FuelDecomeDocument:DocumentBase<IGkFuelDecomeDocument, IGkSalesFuelDecomeManager>,IFuelDecomeDocument
    {
        #region ctor
        /// <summary>
        /// The same manager goes to the base class and to a local field, so it serves both as the
        /// base class's item source and as the target of every Set method below. C# runs the field
        /// initializers before the base constructor, so all value holders already exist by the time
        /// the body calls Update.
        /// </summary>
        public FuelDecomeDocument(Id<CDocument> Id, IGkSalesFuelDecomeManager GkSalesFuelDecomeManager, CoreCli.Log.ILog Log)
            : base(Id, GkSalesFuelDecomeManager, Log)
        {
            // Catel's Argument.IsNotNull throws ArgumentNullException for a null manager. The base
            // constructor has already received the argument by then, so this check guards the
            // local field and every later Set call.
            Argument.IsNotNull("GkSalesFuelDecomeManager", GkSalesFuelDecomeManager);
            // Only the Set methods and FindFuelDecomeParamsByLevelMeters read this field; the
            // refresh methods use the ItemSource argument given to UpdateData instead.
            m_GkSalesFuelDecomeManager = GkSalesFuelDecomeManager;
            // Update comes last, after the check and the assignment, so the initial refresh starts
            // on a fully built object whose manager field is already set.
            Update();
        }
        #endregion //ctor
        #region методы


        /// <summary>
        /// Обновляет данные объекта
        /// </summary>
        protected override void UpdateData(IGkSalesFuelDecomeManager ItemSource)
        {
            // The as-cast gives null both when no item has this Id and when the item is of another
            // type, and both cases end the same way below.
            var item = ItemSource.GetListItemById(Id) as IGkFuelDecomeDocument;
            // On a missing item the method returns quietly: every holder keeps whatever it held
            // before, and a fresh object keeps the holders' defaults.
            if (null == item)
                return;
            // Full refresh: each call below fills exactly one holder from the same item, and there
            // is one call for each of the 30 holders, so adding a field means adding a call here
            // and a case in the other overload.
            UpdateLockTank(item);
            UpdateLevelBeforeDecome(item);
            UpdateVolumeBeforeDecome(item);
            UpdateDensityBeforeDecome(item);
            UpdateTemperatureBeforeDecome(item);
            UpdateMassaBeforeDecome(item);
            UpdateLevelAfterDecome(item);
            UpdateVolumeAfterDecome(item);
            UpdateDensityAfterDecome(item);
            UpdateTemperatureAfterDecome(item);
            UpdateMassaAfterDecome(item);
            UpdateVolumeDecome(item);
            UpdateVolumeFilled(item);
            UpdateFuelDecomeDensity(item);
            UpdateFuelDecomeTemperature(item);
            UpdateFuelDecomeMassa(item);
            UpdateInvoiceNumber(item);
            UpdateInvoiceMassa(item);
            UpdateInvoiceVolume(item);
            UpdateInvoiceDensity(item);
            UpdateInvoiceTemperature(item);
            UpdateTankerDriver(item);
            UpdateTankerNumber(item);
            UpdatePlanka(item);
            UpdateDateTimeBeforeDecome(item);
            UpdateDateTimeAfterDecome(item);
            UpdateInvoiceDateTime(item);
            UpdateTankId(item);
            UpdateFuelId(item);
            UpdateComment(item);
        }


        /// <summary>
        /// Обновляет данные объекта по данным, переданным в UpdateData
        /// </summary>
        protected override void UpdateData(IGkSalesFuelDecomeManager ItemSource, ItemsListChangedData UpdateData)
        {
            // The same lookup as the full refresh: if the Id is not found or the item has another
            // type, the notification is ignored and no holder is touched.
            var item = ItemSource.GetListItemById(Id) as IGkFuelDecomeDocument;
            if (null == item)
                return;
            // Each recognised DeviceListKind refreshes only its own holder and leaves the other 29
            // as they were. That keeps a single-field change notification cheap, and it means the
            // holders can briefly reflect different moments of the manager's data.
            switch (UpdateData.DeviceListKind)
            {
                // The case constant names and the update method names do not always match word for
                // word, so read each pair rather than guessing from the prefix; for example,
                // InvoiceFuelKindId below feeds FuelId.
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentTankId:
                    {
                        UpdateTankId(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentLockTank:
                    {
                        UpdateLockTank(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeDateTime:
                    {
                        UpdateDateTimeBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeLevel:
                    {
                        UpdateLevelBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeVolume:
                    {
                        UpdateVolumeBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeDensity:
                    {
                        UpdateDensityBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeTemperature:
                    {
                        UpdateTemperatureBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentBeforeMassa:
                    {
                        UpdateMassaBeforeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterDateTime:
                    {
                        UpdateDateTimeAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterLevel:
                    {
                        UpdateLevelAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterVolume:
                    {
                        UpdateVolumeAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterDensity:
                    {
                        UpdateDensityAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterTemperature:
                    {
                        UpdateTemperatureAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentAfterMassa:
                    {
                        UpdateMassaAfterDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentVolumeDecome:
                    {
                        UpdateVolumeDecome(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentVolumeFilled:
                    {
                        UpdateVolumeFilled(item);
                        break;
                    }
                // DensityDecome refreshes the FuelDecomeDensity holder, not any of the before or
                // after densities.
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentDensityDecome:
                    {
                        UpdateFuelDecomeDensity(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentTemperatureDecome:
                    {
                        UpdateFuelDecomeTemperature(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentMassaDecome:
                    {
                        UpdateFuelDecomeMassa(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceNumber:
                    {
                        UpdateInvoiceNumber(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceDateTime:
                    {
                        UpdateInvoiceDateTime(item);
                        break;
                    }
                // The manager reports the fuel kind under the invoice group; locally it lands in
                // FuelId, which is what SetFuelId writes back through SetDecomeValueInvoiceFuelId.
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceFuelKindId:
                    {
                        UpdateFuelId(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceMassa:
                    {
                        UpdateInvoiceMassa(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceVolume:
                    {
                        UpdateInvoiceVolume(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceDensity:
                    {
                        UpdateInvoiceDensity(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentInvoiceTemperature:
                    {
                        UpdateInvoiceTemperature(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentTankerDriver:
                    {
                        UpdateTankerDriver(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentTankerNumber:
                    {
                        UpdateTankerNumber(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentPlanka:
                    {
                        UpdatePlanka(item);
                        break;
                    }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelDecomeDocumentComment:
                    {
                        UpdateComment(item);
                        break;
                    }
                // Kinds not listed here, including ones meant for other document types, are
                // ignored without touching any holder and without raising an error.
                default:
                    return;
            }
        }
        #region id бака
        /// <summary>
        /// Each update helper below follows the same pattern: the readonly holder is never
        /// replaced, and the item's getter receives the holder object itself, so whoever holds the
        /// public property reference keeps the same instance.
        /// </summary>
        private void UpdateTankId(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // Reads the tank id; the write path is SetTankId, which passes the Id<CFuelTank>
            // unchanged to the manager.
            GkFuelDecomeDocument.GetTankId(m_TankId);
        }
        #endregion
        #region блокировка бака
        private void UpdateLockTank(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The getter name differs from the setter, SetLockTank, but both work on the same
            // flag, which is kept locally as a nullable bool.
            GkFuelDecomeDocument.IsTankLockedWhileIncoming(m_IsTankLockedWhileIncoming);
        }
        #endregion
        #region id топлива
        private void UpdateFuelId(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The local FuelId mirrors the invoice fuel kind of the document, which is the same
            // value SetFuelId writes.
            GkFuelDecomeDocument.GetInvoiceFuelKindId(m_FuelId);
        }
        #endregion
        #region время замера До слива
        private void UpdateDateTimeBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The holder stores a DateTime?, while SetDecomeValueBeforeDateTime sends the manager
            // an OLE Automation double, so the conversion back to a DateTime happens inside the
            // item's getter.
            GkFuelDecomeDocument.GetBeforeDateTime(m_DateTimeBeforeDecome);
        }
        #endregion
        #region уровень До слива
        private void UpdateLevelBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // Level, volume, density and temperature before the decome each have a matching
            // SetDecomeValueBefore method; the mass below does not.
            GkFuelDecomeDocument.GetBeforeLevel(m_LevelBeforeDecome);
        }
        #endregion
        #region Объём До слива
        private void UpdateVolumeBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetBeforeVolume(m_VolumeBeforeDecome);
        }
        #endregion
        #region плотность До слива
        private void UpdateDensityBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetBeforeDensity(m_DensityBeforeDecome);
        }
        #endregion
        #region температура До слива
        private void UpdateTemperatureBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetBeforeTemperature(m_TemperatureBeforeDecome);
        }
        #endregion
        #region масса До слива
        private void UpdateMassaBeforeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // No Set method in this class writes the before mass, so this holder changes only
            // through the manager's data.
            GkFuelDecomeDocument.GetBeforeMassa(m_MassaBeforeDecome);
        }
        #endregion
        #region время замера После слива
        private void UpdateDateTimeAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // Same DateTime? holder and OLE Automation setter pairing as the before time, this
            // time through SetDecomeValueAfterDateTime.
            GkFuelDecomeDocument.GetAfterDateTime(m_DateTimeAfterDecome);
        }
        #endregion
        #region уровень После слива
        private void UpdateLevelAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetAfterLevel(m_LevelAfterDecome);
        }
        #endregion
        #region Объём После слива
        private void UpdateVolumeAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetAfterVolume(m_VolumeAfterDecome);
        }
        #endregion
        #region плотность После слива
        private void UpdateDensityAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetAfterDensity(m_DensityAfterDecome);
        }
        #endregion
        #region температура После слива
        private void UpdateTemperatureAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetAfterTemperature(m_TemperatureAfterDecome);
        }
        #endregion
        #region масса После слива
        private void UpdateMassaAfterDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // As with the before mass, no setter here writes the after mass; it is only read back
            // from the item.
            GkFuelDecomeDocument.GetAfterMassa(m_MassaAfterDecome);
        }
        #endregion
        #region Объём слива
        private void UpdateVolumeDecome(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The decome volume is both read here and writable through SetDecomeValueVolumeDecome.
            GkFuelDecomeDocument.GetVolumeDecome(m_VolumeDecome);
        }
        #endregion
        #region Заполненный объём
        private void UpdateVolumeFilled(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // No Set method exists for the filled volume, so this holder is read-only from this
            // class's point of view.
            GkFuelDecomeDocument.GetVolumeFilled(m_VolumeFilled);
        }
        #endregion
        #region Объёмная масса топлива
        private void UpdateFuelDecomeDensity(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The holder is a DensityUnit; SetFuelDecomeDensity writes it through the manager as a
            // MeasureData of IDensityUnit.
            GkFuelDecomeDocument.GetFuelDecomeDensity(m_FuelDecomeDensity);
        }
        #endregion
        #region Температура топлива
        private void UpdateFuelDecomeTemperature(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetFuelDecomeTemperature(m_FuelDecomeTemperature);
        }
        #endregion
        #region Масса топлива
        private void UpdateFuelDecomeMassa(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The decome mass has no setter here, unlike the decome density and temperature, so it
            // changes only through the manager's data.
            GkFuelDecomeDocument.GetFuelDecomeMassa(m_FuelDecomeMassa);
        }
        #endregion
        #region № документа поставщика
        private void UpdateInvoiceNumber(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // Invoice number, driver name, tanker number and comment are plain string holders,
            // filled the same way as the unit-based ones.
            GkFuelDecomeDocument.GetInvoiceNumber(m_InvoiceNumber);
        }
        #endregion
        #region Время документа поставщика
        private void UpdateInvoiceDateTime(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // Same DateTime? holder and OLE Automation setter pairing as the measurement times,
            // written by SetDecomeValueInvoiceDateTime.
            GkFuelDecomeDocument.GetInvoiceDateTime(m_InvoiceDateTime);
        }
        #endregion
        #region Масса документа поставщика
        private void UpdateInvoiceMassa(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetInvoiceMassa(m_InvoiceMassa);
        }
        #endregion
        #region Объём документа поставщика
        private void UpdateInvoiceVolume(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetInvoiceVolume(m_InvoiceVolume);
        }
        #endregion
        #region Плотность документа поставщика
        private void UpdateInvoiceDensity(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetInvoiceDensity(m_InvoiceDensity);
        }
        #endregion
        #region Температура документа поставщика
        private void UpdateInvoiceTemperature(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetInvoiceTemperature(m_InvoiceTemperature);
        }
        #endregion
        #region Фио водителя
        private void UpdateTankerDriver(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetTankerDriver(m_TankerDriver);
        }
        #endregion
        #region Номер бензовоза
        private void UpdateTankerNumber(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            GkFuelDecomeDocument.GetTankerNumber(m_TankerNumber);
        }
        #endregion
        #region Планка
        private void UpdatePlanka(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The holder type is a nullable FuelDecomePlanka, while SetPlankaValue accepts only a
            // non-null value.
            GkFuelDecomeDocument.GetPlanka(m_Planka);
        }
        #endregion
        #region Комментарий слива
        private void UpdateComment(IGkFuelDecomeDocument GkFuelDecomeDocument)
        {
            // The read and write names differ, GetDocumentComment and
            // SetDocumentFuelDecomeComment, but both refer to the comment exposed as Comment.
            GkFuelDecomeDocument.GetDocumentComment(m_Comment);
        }
        #endregion
        #endregion //методы

        #region установка данных
        /// <summary>
       /// Установка Id бака, с которого производится слив
       /// </summary>
       /// <param name="FuelTank">бак</param>
       public Result SetTankId(Id<CFuelTank> FuelTank)
       {
           // Every setter in this region returns the manager's Result directly and leaves the
           // local holders alone; reading TankId right after a successful call still shows the old
           // value until a refresh arrives for this document.
           return m_GkSalesFuelDecomeManager.SetTankId(Id, FuelTank);
       }
       /// <summary>
       /// Установка блокировки бака
       /// </summary>
       /// <param name="LockTank">признак блокировки бака</param>
       public Result SetLockTank(bool? LockTank)
        {
            // A null input is turned into a GkInValidInputArgument Result without calling the
            // manager, so callers get an error code rather than an exception.
            if (LockTank == null)
                return (Result)ResCode.GkInValidInputArgument;
            // After the null check the plain bool is sent, so the manager never sees a null lock
            // flag.
            return m_GkSalesFuelDecomeManager.SetLockTank(Id, LockTank.Value);
        }

       /// <summary>
       /// Sets the fuel kind of the invoice; the result comes back through the InvoiceFuelKindId
       /// notification into FuelId.
       /// </summary>
       public Result SetFuelId(Id<CFuelKind> FuelKind)
        {
            // The Id<CFuelKind> is forwarded unchanged with no null check of its own, so the
            // manager's Result decides whether it is accepted.
            return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceFuelId(Id, FuelKind);
        }

       /// <summary>
       /// Установка времени замера До слива
       /// </summary>
       /// <param name="DateTimeValue"></param>
      public Result SetDecomeValueBeforeDateTime(DateTime? DateTimeValue)
        {
            // The same null rule as SetLockTank: no value means GkInValidInputArgument and no
            // manager call.
            if (DateTimeValue == null)
                return (Result)ResCode.GkInValidInputArgument;
            // ToOADate gives days since 30 December 1899 as a double, with the time of day as the
            // fraction. For example, 1 January 1900 at 00:00 becomes 2.0 and at 12:00 becomes 2.5.
            // The ticks are used as they are, with no time-zone conversion.
            var dt = DateTimeValue.Value.ToOADate();
            // The manager takes the time as this double, not as a DateTime, and the before-time
            // holder shows the value only after the next refresh.
            return m_GkSalesFuelDecomeManager.SetDecomeValueBeforeDateTime(Id, dt);
        }

       /// <summary>
       /// Установка уровня До слива
       /// </summary>
       /// <param name="Level"></param>
       public Result SetDecomeValueBeforeLevel(MeasureData<ILevel> Level)
       {
           // MeasureData values pass through without a local check; null handling and unit checks,
           // if any, happen in the manager.
           return m_GkSalesFuelDecomeManager.SetDecomeValueBeforeLevel(Id, Level);
       }

       /// <summary>
       /// Установка объём До слива
       /// </summary>
       /// <param name="Volume"></param>
       public Result SetDecomeValueBeforeVolume(MeasureData<IVolume> Volume)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueBeforeVolume(Id, Volume);
       }

       /// <summary>
       /// Установка плотности До слива
       /// </summary>
       /// <param name="Density"></param>
       public Result SetDecomeValueBeforeDensity(MeasureData<IDensityUnit> Density)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueBeforeDensity(Id, Density);
       }

       /// <summary>
       /// Установка температуры До слива
       /// </summary>
       /// <param name="Temperature"></param>
       public Result SetDecomeValueBeforeTemperature(MeasureData<ITemperature> Temperature)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueBeforeTemperature(Id, Temperature);
       }

       /// <summary>
       /// Установка времени замера После слива
       /// </summary>
       /// <param name="DateTimeValue"></param>
       public Result SetDecomeValueAfterDateTime(DateTime? DateTimeValue)
       {
           // The same guard as the before time, and the same early GkInValidInputArgument return.
           if (DateTimeValue == null)
               return (Result)ResCode.GkInValidInputArgument;
           // The same OLE Automation conversion as the before time: for example, noon on 1 January
           // 1900 is sent as 2.5.
           var dt = DateTimeValue.Value.ToOADate();
            return m_GkSalesFuelDecomeManager.SetDecomeValueAfterDateTime(Id, dt);
        }

       /// <summary>
       /// Установка уровня После слива
       /// </summary>
       /// <param name="Level"></param>
       public Result SetDecomeValueAfterLevel(MeasureData<ILevel> Level)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueAfterLevel(Id, Level);
       }

       /// <summary>
       /// Установка объём После слива
       /// </summary>
       /// <param name="Volume"></param>
       public Result SetDecomeValueAfterVolume(MeasureData<IVolume> Volume)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueAfterVolume(Id, Volume);
       }

       /// <summary>
       /// Установка плотности После слива
       /// </summary>
       /// <param name="Density"></param>
       public Result SetDecomeValueAfterDensity(MeasureData<IDensityUnit> Density)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueAfterDensity(Id, Density);
       }

       /// <summary>
       /// Установка температуры После слива
       /// </summary>
       /// <param name="Temperature"></param>
       public Result SetDecomeValueAfterTemperature(MeasureData<CoreCs.Units.common.v2.concrete.ITemperature> Temperature)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueAfterTemperature(Id, Temperature);
       }

       /// <summary>
       /// Установка объём слива
       /// </summary>
       /// <param name="Volume"></param>
       public Result SetDecomeValueVolumeDecome(MeasureData<IVolume> Volume)
       {
           // Writes the decome volume; the filled volume has no counterpart setter in this class.
           return m_GkSalesFuelDecomeManager.SetDecomeValueVolumeDecome(Id, Volume);
       }

       /// <summary>
       /// Установка Объёмной массы топлива
       /// </summary>
       /// <param name="Density"></param>
       public Result SetFuelDecomeDensity(MeasureData<IDensityUnit> Density)
       {
           // Writes the value that the DensityDecome notification later brings back into
           // FuelDecomeDensity.
           return m_GkSalesFuelDecomeManager.SetFuelDecomeDensity(Id, Density);
       }

       /// <summary>
       /// Установка Температуры топлива
       /// </summary>
       /// <param name="Temperature"></param>
       public Result SetFuelDecomeTemperature(MeasureData<ITemperature> Temperature)
       {
           return m_GkSalesFuelDecomeManager.SetFuelDecomeTemperature(Id, Temperature);
       }

       /// <summary>
       /// Установка № документа поставщика
       /// </summary>
       /// <param name="InvoiceNumber"></param>
       public Result SetDecomeValueInvoiceNumber(string InvoiceNumber)
       {
           // Strings, including null and empty ones, are passed through unchanged, unlike the
           // nullable struct inputs, which are checked here first.
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceNumber(Id, InvoiceNumber);
       }

       /// <summary>
       /// Установка время документа поставщика
       /// </summary>
       /// <param name="DateTimeValue"></param>
       public Result SetDecomeValueInvoiceDateTime(DateTime? DateTimeValue)
       {
           if (DateTimeValue == null)
               return (Result)ResCode.GkInValidInputArgument;
           // The invoice time goes through the same OLE Automation conversion as the measurement
           // times, after the same null check.
           var dt = DateTimeValue.Value.ToOADate();
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceDateTime(Id, dt);
       }

       /// <summary>
       /// Установка масса документа поставщика
       /// </summary>
       /// <param name="Mass"></param>
       public Result SetDecomeValueInvoiceMassa(MeasureData<IMass> Mass)
       {
           // No setter writes the before, after or decome masses; the invoice mass is the only
           // mass this class sends to the manager.
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceMassa(Id, Mass);
       }

       /// <summary>
       /// Установка объём документа поставщика
       /// </summary>
       /// <param name="Volume"></param>
       public Result SetDecomeValueInvoiceVolume(MeasureData<IVolume> Volume)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceVolume(Id, Volume);
       }

       /// <summary>
       /// Установка плотности документа поставщика
       /// </summary>
       /// <param name="Density"></param>
       public Result SetDecomeValueInvoiceDensity(MeasureData<IDensityUnit> Density)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceDensity(Id, Density);
       }

       /// <summary>
       /// Установка температуры документа поставщика
       /// </summary>
       /// <param name="Temperature"></param>
       public Result SetDecomeValueInvoiceTemperature(MeasureData<CoreCs.Units.common.v2.concrete.ITemperature> Temperature)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueInvoiceTemperature(Id, Temperature);
       }

       /// <summary>
       /// Установка водителя бензовоза
       /// </summary>
       /// <param name="TankerDriver"></param>
       public Result SetDecomeValueTankerDriver(string TankerDriver)
       {
           // Driver name and tanker number go through unchanged in the same way as the invoice
           // number.
           return m_GkSalesFuelDecomeManager.SetDecomeValueTankerDriver(Id, TankerDriver);
       }

       /// <summary>
       /// Установка номера бензовоза
       /// </summary>
       /// <param name="TankerNumber"></param>
       public Result SetDecomeValueTankerNumber(string TankerNumber)
       {
           return m_GkSalesFuelDecomeManager.SetDecomeValueTankerNumber(Id, TankerNumber);
       }

       /// <summary>
       /// Установка Планки
       /// </summary>
       /// <param name="FuelDecomePlanka"></param>
       public Result SetPlankaValue(FuelDecomePlanka? FuelDecomePlanka)
       {
           // A null planka is rejected here with GkInValidInputArgument, so the manager only ever
           // gets a concrete FuelDecomePlanka.
           if (FuelDecomePlanka == null)
               return (Result)ResCode.GkInValidInputArgument;
           // The unwrapped enum value is sent, and the local Planka holder shows it only after the
           // Planka notification.
           return m_GkSalesFuelDecomeManager.SetPlankaValue(Id, FuelDecomePlanka.Value);
       }

       /// <summary>
       /// Takes no value: it asks the manager to act on this document by Id, and any holders it
       /// changes are refreshed through the usual change notifications, not by this method.
       /// </summary>
       public Result FindFuelDecomeParamsByLevelMeters()
       {
           // The manager's Result comes back unchanged, so failures show up only in the returned
           // code.
           return m_GkSalesFuelDecomeManager.FindFuelDecomeParamsByLevelMeters(Id);
       }
        /// <summary>
        /// Установка Комментария к сливу 
        /// </summary>
       /// <param name="Comment"></param>
        public Result SetComment(string Comment)
        {
            // Like the other string setters, null or empty comments are not filtered here.
            return m_GkSalesFuelDecomeManager.SetDocumentFuelDecomeComment(Id, Comment);
        }
        #endregion //установка данных
        #region Поля

        #region m_GkSalesFuelDecomeManager
        /// <summary>
        /// менеджер сливов топлива
        /// </summary>
        private readonly IGkSalesFuelDecomeManager m_GkSalesFuelDecomeManager;
        #endregion

        #region m_TankId
        /// <summary>
        /// Created once with the object and never reassigned; the item's getter fills it during
        /// refreshes.
        /// </summary>
        private readonly ValidatableValue<Id<CFuelTank>> m_TankId = new ValidatableValue<Id<CFuelTank>>();
        /// <summary>
        /// Id бака, с которого производится слив
        /// </summary>
        public IValidatableValue<Id<CFuelTank>> TankId
        {
            // The property returns the same holder instance every time, so a consumer that keeps
            // the reference sees later refreshes without asking again.
            get { return m_TankId; }
        }
        #endregion //m_TankId

        #region m_FuelId
        /// <summary>
        /// The fuel kind holder, filled from the item's invoice fuel kind, as noted in
        /// UpdateFuelId.
        /// </summary>
        private readonly ValidatableValue<Id<CFuelKind>> m_FuelId = new ValidatableValue<Id<CFuelKind>>();
        /// <summary>
        /// Id топлива
        /// </summary>
        public IValidatableValue<Id<CFuelKind>> FuelId
        {
            get { return m_FuelId; }
        }
        #endregion //m_FuelId

        #region m_IsTankLockedWhileIncoming
        /// <summary>
        /// Блокировка бака
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsTankLockedWhileIncoming = new ValidatableValue<bool?>();
        /// <summary>
        /// Блокировка бака
        /// </summary>
        public IValidatableValue<bool?> IsTankLockedWhileIncoming
        {
            // The nullable bool lets the holder show a state with no value yet, for example before
            // the first successful refresh.
            get { return m_IsTankLockedWhileIncoming; }
        }
        #endregion //m_IsTankLockedWhileIncoming

        #region m_DateTimeBeforeDecome
        /// <summary>
        /// Дата до операции
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_DateTimeBeforeDecome = new ValidatableValue<DateTime?>();
        /// <summary>
        /// Дата до операции
        /// </summary>
        public IValidatableValue<DateTime?> DateTimeBeforeDecome
        {
            get { return m_DateTimeBeforeDecome; }
        }
        #endregion //m_DateTimeBeforeDecome

        #region m_LevelBeforeDecome
        /// <summary>
        /// Уровень до слива
        /// </summary>
        private readonly Level m_LevelBeforeDecome = new Level();
        /// <summary>
        /// Уровень до слива
        /// </summary>
        public ILevel LevelBeforeDecome
        {
            // The before and after level, volume, density, temperature and mass holders are
            // concrete unit objects exposed through their interfaces, so callers cannot replace
            // them, only read them.
            get { return m_LevelBeforeDecome; }
        }
        #endregion //m_LevelBeforeDecome

        #region m_VolumeBeforeDecome
        /// <summary>
        /// Объем до слива
        /// </summary>
        private readonly Volume m_VolumeBeforeDecome = new Volume();
        /// <summary>
        /// Объем до слива
        /// </summary>
        public IVolume VolumeBeforeDecome
        {
            get { return m_VolumeBeforeDecome; }
        }
        #endregion //m_VolumeBeforeDecome

        #region m_DensityBeforeDecome
        /// <summary>
        /// Плотность до слива
        /// </summary>
        private readonly DensityUnit m_DensityBeforeDecome = new DensityUnit();
        /// <summary>
        /// Плотность до слива
        /// </summary>
        public IDensityUnit DensityBeforeDecome
        {
            get { return m_DensityBeforeDecome; }
        }
        #endregion //m_DensityBeforeDecome

        #region m_TemperatureBeforeDecome
        /// <summary>
        /// Температура до слива
        /// </summary>
        private readonly Temperature m_TemperatureBeforeDecome = new Temperature();
        /// <summary>
        /// Температура до слива
        /// </summary>
        public ITemperature TemperatureBeforeDecome
        {
            get { return m_TemperatureBeforeDecome; }
        }
        #endregion //m_TemperatureBeforeDecome

        #region m_MassaBeforeDecome
        /// <summary>
        /// Масса до слива
        /// </summary>
        private readonly Mass m_MassaBeforeDecome = new Mass();
        /// <summary>
        /// Масса до слива
        /// </summary>
        public IMass MassaBeforeDecome
        {
            get { return m_MassaBeforeDecome; }
        }
        #endregion //m_MassaBeforeDecome

        #region m_DateTimeAfterDecome
        /// <summary>
        /// Дата после операции
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_DateTimeAfterDecome = new ValidatableValue<DateTime?>();
        /// <summary>
        /// Дата после операции
        /// </summary>
        public IValidatableValue<DateTime?> DateTimeAfterDecome
        {
            get { return m_DateTimeAfterDecome; }
        }
        #endregion //m_DateTimeAfterDecome

        #region m_LevelAfterDecome
        /// <summary>
        /// Уровень после слива
        /// </summary>
        private readonly Level m_LevelAfterDecome = new Level();
        /// <summary>
        /// Уровень после слива
        /// </summary>
        public ILevel LevelAfterDecome
        {
            get { return m_LevelAfterDecome; }
        }
        #endregion //m_LevelAfterDecome

        #region m_VolumeAfterDecome
        /// <summary>
        /// Объем после слива
        /// </summary>
        private readonly Volume m_VolumeAfterDecome = new Volume();
        /// <summary>
        /// Объем после слива
        /// </summary>
        public IVolume VolumeAfterDecome
        {
            get { return m_VolumeAfterDecome; }
        }
        #endregion //m_VolumeAfterDecome

        #region m_DensityAfterDecome
        /// <summary>
        /// Плотность после слива
        /// </summary>
        private readonly DensityUnit m_DensityAfterDecome = new DensityUnit();
        /// <summary>
        /// Плотность после слива
        /// </summary>
        public IDensityUnit DensityAfterDecome
        {
            get { return m_DensityAfterDecome; }
        }
        #endregion //m_DensityAfterDecome

        #region m_TemperatureAfterDecome
        /// <summary>
        /// Температура после слива
        /// </summary>
        private readonly Temperature m_TemperatureAfterDecome = new Temperature();
        /// <summary>
        /// Температура после слива
        /// </summary>
        public ITemperature TemperatureAfterDecome
        {
            get { return m_TemperatureAfterDecome; }
        }
        #endregion //m_TemperatureAfterDecome

        #region m_MassaAfterDecome
        /// <summary>
        /// Масса после слива
        /// </summary>
        private readonly Mass m_MassaAfterDecome = new Mass();
        /// <summary>
        /// Масса после слива
        /// </summary>
        public IMass MassaAfterDecome
        {
            get { return m_MassaAfterDecome; }
        }
        #endregion //m_MassaAfterDecome

        #region m_VolumeDecome
        /// <summary>
        /// Объем слива
        /// </summary>
        private readonly Volume m_VolumeDecome = new Volume();
        /// <summary>
        /// Объем слива
        /// </summary>
        public IVolume VolumeDecome
        {
            // The decome volume holder is read and written through the manager; the filled volume
            // below is read only.
            get { return m_VolumeDecome; }
        }
        #endregion //m_VolumeDecome

        #region m_VolumeFilled
        /// <summary>
        /// Заполненный объем
        /// </summary>
        private readonly Volume m_VolumeFilled = new Volume();
        /// <summary>
        /// Заполненный объем
        /// </summary>
        public IVolume VolumeFilled
        {
            // This holder is refreshed only, by the full refresh and the VolumeFilled
            // notification, since no setter targets it.
            get { return m_VolumeFilled; }
        }
        #endregion //m_VolumeFilled

        #region m_FuelDecomeDensity
        /// <summary>
        /// объёмная масса топлива
        /// </summary>
        private readonly DensityUnit m_FuelDecomeDensity = new DensityUnit();
        /// <summary>
        /// Плотность топлива
        /// </summary>
        public IDensityUnit FuelDecomeDensity
        {
            get { return m_FuelDecomeDensity; }
        }
        #endregion //m_FuelDecomeDensity

        #region m_FuelDecomeTemperature
        /// <summary>
        /// температура топлива
        /// </summary>
        private readonly Temperature m_FuelDecomeTemperature = new Temperature();
        /// <summary>
        /// Температура топлива
        /// </summary>
        public ITemperature FuelDecomeTemperature
        {
            get { return m_FuelDecomeTemperature; }
        }
        #endregion //m_FuelDecomeTemperature

        #region m_FuelDecomeMassa
        /// <summary>
        /// Масса топлива
        /// </summary>
        private readonly Mass m_FuelDecomeMassa = new Mass();
        /// <summary>
        /// Масса топлива
        /// </summary>
        public IMass FuelDecomeMassa
        {
            get { return m_FuelDecomeMassa; }
        }
        #endregion //m_FuelDecomeMassa

        #region m_InvoiceNumber
        /// <summary>
        /// № документа поставщика
        /// </summary>
        private readonly ValidatableValue<string> m_InvoiceNumber = new ValidatableValue<string>();
        /// <summary>
        /// № документа поставщика
        /// </summary>
        public IValidatableValue<string> InvoiceNumber
        {
            // Invoice fields are grouped by the invoice prefix and refreshed by notification kinds
            // that also carry the invoice prefix.
            get { return m_InvoiceNumber; }
        }
        #endregion //m_InvoiceNumber

        #region m_InvoiceDateTime
        /// <summary>
        /// Время документа поставщика
        /// </summary>
        private readonly ValidatableValue<DateTime?> m_InvoiceDateTime = new ValidatableValue<DateTime?>();
        /// <summary>
        /// Время документа поставщика
        /// </summary>
        public IValidatableValue<DateTime?> InvoiceDateTime
        {
            get { return m_InvoiceDateTime; }
        }
        #endregion //m_InvoiceDateTime

        #region m_InvoiceMassa
        /// <summary>
        /// Масса документа поставщика
        /// </summary>
        private readonly Mass m_InvoiceMassa = new Mass();
        /// <summary>
        /// Масса документа поставщика
        /// </summary>
        public IMass InvoiceMassa
        {
            get { return m_InvoiceMassa; }
        }
        #endregion //m_InvoiceMassa

        #region m_InvoiceVolume
        /// <summary>
        /// Объем документа поставщика
        /// </summary>
        private readonly Volume m_InvoiceVolume = new Volume();
        /// <summary>
        /// Объём документа поставщика
        /// </summary>
        public IVolume InvoiceVolume
        {
            get { return m_InvoiceVolume; }
        }
        #endregion //m_InvoiceVolume

        #region m_InvoiceDensity
        /// <summary>
        /// Плотность документа поставщика
        /// </summary>
        private readonly DensityUnit m_InvoiceDensity = new DensityUnit();
        /// <summary>
        /// Плотность документа поставщика
        /// </summary>
        public IDensityUnit InvoiceDensity
        {
            get { return m_InvoiceDensity; }
        }
        #endregion //m_InvoiceDensity

        #region m_InvoiceTemperature
        /// <summary>
        /// Температура документа поставщика
        /// </summary>
        private readonly Temperature m_InvoiceTemperature = new Temperature();
        /// <summary>
        /// Температура документа поставщика
        /// </summary>
        public ITemperature InvoiceTemperature
        {
            get { return m_InvoiceTemperature; }
        }
        #endregion //m_InvoiceTemperature


        #region m_TankerDriver
        /// <summary>
        /// Фио водителя
        /// </summary>
        private readonly ValidatableValue<string> m_TankerDriver = new ValidatableValue<string>();
        /// <summary>
        /// Фио водителя
        /// </summary>
        public IValidatableValue<string> TankerDriver
        {
            // The same single-instance rule as the other holders: the reference stays valid for
            // the object's lifetime while its content follows refreshes.
            get { return m_TankerDriver; }

        }
        #endregion  //m_TankerDriver

        #region m_TankerNumber
        /// <summary>
        /// Номер бензовоза
        /// </summary>
        private readonly ValidatableValue<string> m_TankerNumber = new ValidatableValue<string>();
        /// <summary>
        /// Номер бензовоза
        /// </summary>
        public IValidatableValue<string> TankerNumber
        {
            get { return m_TankerNumber; }
        }
        #endregion //m_TankerNumber

        #region m_Planka
        /// <summary>
        /// Планка
        /// </summary>
        private readonly ValidatableValue<FuelDecomePlanka?> m_Planka = new ValidatableValue<FuelDecomePlanka?>();
        /// <summary>
        /// Планка
        /// </summary>
        public IValidatableValue<FuelDecomePlanka?> Planka
        {
            // The nullable holder keeps the no-value state that SetPlankaValue refuses to send.
            get { return m_Planka; }
        }
        #endregion //m_Planka

        #region m_Comment
        /// <summary>
        /// Комментарий слива
        /// </summary>
        private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();
        /// <summary>
        /// Комментарий слива
        /// </summary>
        public IValidatableValue<string> Comment
        {
            // The last holder, refreshed both by the full refresh and by the Comment notification
            // case.
            get { return m_Comment; }
        }
        #endregion
        #endregion //Поля

    }
}
