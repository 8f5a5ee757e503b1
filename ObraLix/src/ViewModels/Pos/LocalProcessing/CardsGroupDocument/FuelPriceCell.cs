using System;
using System.Collections.Generic;
using System.Windows;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;


using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
  {
  /// <summary>Ячейка для отображении цены и скидки ГСМ в Скидочных группах</summary>
  public class FuelPriceCell : ObservableObjectBase, IFuelPriceCell
    {
    /// <summary>Конструктор объекта</summary>
    /// <param name="FuelPrice">Тариф на ГСМ</param>
    /// <param name="Log">Объект для записи в журнал</param>
    /// <param name="MeasurableEditorWithStatusFactory">Фабрика редакторов цены и скидки на ГСМ</param>
    /// <param name="ValueEditorWithStatusFactory">Фабрика редакторов размера скидки на ГСМ в процентах</param>
    public FuelPriceCell(IDocCardFuelPrice FuelPrice,
                          IBackgroundMeasurableEditorWithStatusFactory
                          MeasurableEditorWithStatusFactory,
                          IGkValueEditorFactory ValueEditorWithStatusFactory,
                          ILog Log)
      {
      Argument.IsNotNull("Log", Log);
      m_Log = Log;
        Argument.IsNotNull("MeasurableEditorWithStatusFactory",
                           MeasurableEditorWithStatusFactory);
        Argument.IsNotNull("FuelPrice", FuelPrice);
        Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);

        m_DocCardFuelPrice = FuelPrice;
      Init();

      PriceDiscountEditor = MeasurableEditorWithStatusFactory.Create(
          PriceDiscount, SetFuelPrice, Result => new Services.GkStatus.MessageData<
                                                   Services.GkStatus.GkEvents>(
                                                   Services.GkStatus.SeverityLevels.Background,
                                                   Services.GkStatus.GkEvents.
                                                     LocalProcessingGroup_SetFuelPrice,
                                                   Result),
          "FuelPriceCell_SetFuelPrice");
      }

    #region Conctructor   

    private void Init()
      {
      if (m_DocCardFuelPrice.FuelValues != null)
        {
        m_DocCardFuelPrice.FuelValues.ValueChanged += FuelValuesOnValueChanged;
        m_DocCardFuelPrice.FuelValues.ValidationResultUpdated += FuelValuesOnValidationResultUpdated;
        }
      Update();
      }

    private void FuelValuesOnValueChanged(object Sender, EventArgs Args) {
        Logs.Trace(m_Log, "FuelValuesOnValueChanged()");
        Update();
    }

    private void FuelValuesOnValidationResultUpdated(object Sender, EventArgs Args) {
        Logs.Trace(m_Log, "FuelValuesOnValidationResultUpdated()");
        Update();
    }

    /// <summary>Обновление состояния объекта в соответствии с состоянием объектов,
    /// от которых он зависит</summary>
    private void Update()
      {
      if (m_DocCardFuelPrice.FuelValues == null)
        return;
      bool IsEdited = m_DocCardFuelPrice.FuelValues.IsEdited;
      bool CanEdit = m_DocCardFuelPrice.FuelValues.CanEdit;
      IList<Result> ValidationResult = m_DocCardFuelPrice.FuelValues.ValidationResult;
      bool HasValue;
      var FuelValues = m_DocCardFuelPrice.FuelValues.Value;
      if (FuelValues != null)
        {
        HasValue = true;
        m_IsBasePrice.Value = FuelValues.Value.IsBasePrice;
        m_IsOwnPrice.Value = FuelValues.Value.IsOwnPrice;
        m_IsDiscount.Value = FuelValues.Value.IsDiscountAbs;
        m_IsDiscountPercent.Value = FuelValues.Value.IsDiscountPercent;
        m_IsSurcharge.Value = FuelValues.Value.IsChargeAbs;
        m_IsSurchargePercent.Value = FuelValues.Value.IsChargePercent;
        m_IsRestricted.Value = FuelValues.Value.IsLock;
       
        MeasureData<IPrice> OwnFuelPriceValue = m_IsOwnPrice.GetVal() ? FuelValues.Value.Price : GetEmptyPrice(FuelValues.Value.Price);
        MeasureData<IPrice> FuelDiscountValue =
         m_IsDiscount.GetVal() ? FuelValues.Value.Price : GetEmptyPrice(FuelValues.Value.Price);
        MeasureData<IDiscount> FuelDiscountPercentValue =
                m_IsDiscountPercent.GetVal() ? FuelValues.Value.Discount : GetEmptyDiscount(FuelValues.Value.Discount);
        MeasureData<IPrice> FuelSurchargeValue =
         m_IsSurcharge.GetVal() ? FuelValues.Value.Price : GetEmptyPrice(FuelValues.Value.Price);
        MeasureData<IDiscount> SurchargePercentValue =
         m_IsSurchargePercent.GetVal() ? FuelValues.Value.Discount : GetEmptyDiscount(FuelValues.Value.Discount);
        m_OwnFuelPrice.UpdateValue(OwnFuelPriceValue, CanEdit, HasValue, IsEdited, ValidationResult);
        m_FuelDiscount.UpdateValue(FuelDiscountValue, CanEdit, HasValue, IsEdited, ValidationResult);
        m_FuelDiscountPercent.UpdateValue(FuelDiscountPercentValue, CanEdit, 
                                                       HasValue, IsEdited, ValidationResult);   
        m_FuelSurcharge.UpdateValue(FuelSurchargeValue, CanEdit, HasValue, IsEdited, ValidationResult);    
        m_FuelSurchargePercent.UpdateValue(SurchargePercentValue, CanEdit, HasValue, IsEdited, ValidationResult);    
        }
      else
        {
        HasValue = false;       
        m_OwnFuelPrice.UpdateValue(MeasureData<IPrice>.Empty, CanEdit, HasValue, IsEdited, ValidationResult);
        m_FuelDiscount.UpdateValue(MeasureData<IPrice>.Empty, CanEdit,
                                                      HasValue, IsEdited, ValidationResult);
        m_FuelDiscountPercent.UpdateValue(MeasureData<IDiscount>.Empty, CanEdit,
                                                
                                                       HasValue, IsEdited, ValidationResult);  
        m_FuelSurcharge.UpdateValue(MeasureData<IPrice>.Empty, CanEdit,
                                                    HasValue, IsEdited, ValidationResult);     
        m_FuelSurchargePercent.UpdateValue(MeasureData<IDiscount>.Empty, CanEdit,
                                                               HasValue, IsEdited, ValidationResult);                                             
        }
      }

    /// <summary>Обнулить дискретную часть цены с числовым значением</summary>
    /// <param name="Price">Измеряемое, часть значения которого обнуляем</param>
    /// <returns>Обнуленное значение</returns>
    private MeasureData<IPrice> GetEmptyPrice(MeasureData<IPrice> Price)
      {
      return MeasureData.ForDoubleMeasurable<IPrice>(null, Price.Measure,
                                                     Price.SecondMeasure,
                                                     Price.DefaultDecimalPrecision);
      }

    /// <summary>Обнулить дискретную часть скидки/наценки с числовым значением</summary>
    /// <param name="Discount">Измеряемое, часть значения которого обнуляем</param>
    /// <returns>Обнуленное значение</returns>
    private MeasureData<IDiscount> GetEmptyDiscount(MeasureData<IDiscount> Discount)
      {
      return MeasureData.ForMeasurable<IDiscount>(null, Discount.Measure,
                                                  Discount.DefaultDecimalPrecision);
      }

    private Result SetFuelPrice(MeasureData<IQuantity> Param)
      {
      return (Result)(ResCode)0x63010001;
    }

    /// <summary>Освободить ресурс</summary>
    protected override void OnDisposing()
      {
      if (m_DocCardFuelPrice.FuelValues != null)
        {
        m_DocCardFuelPrice.FuelValues.ValueChanged -= FuelValuesOnValueChanged;
        m_DocCardFuelPrice.FuelValues.ValidationResultUpdated -= FuelValuesOnValidationResultUpdated;
        }
      }

    #endregion

    #region Properties

    /// <summary> Интерфейс для получения доступа к информации о цене на ГСМ </summary>
    public IDocCardFuelPrice DocCardFuelPrice
      {
      get { return m_DocCardFuelPrice; }
      }

    /// <summary>Редактор суммы скидок и наценки на топливо</summary>
    public IQuantityEditor PriceDiscountEditor { get; private set; }

    /// <summary>Сумма скидок, наценки на топливо на выбранный период времени</summary>
    public IQuantity PriceDiscount
      {
      get { return m_PriceDiscount; }
      }

    /// <summary>Признак, что тариф базовый</summary>
    public IValue<bool> IsBasePrice
      {
      get { return m_IsBasePrice; }
      }

    /// <summary>Признак, что тариф является собственным</summary>
    public IValue<bool> IsOwnPrice
      {
      get { return m_IsOwnPrice; }
      }

    /// <summary>Признак, что тариф включает скидку</summary>
    public IValue<bool> IsDiscount
      {
      get { return m_IsDiscount; }
      }

    /// <summary>Признак, что тариф включает скидку</summary>
    public IValue<bool> IsDiscountPercent
      {
      get { return m_IsDiscountPercent; }
      }

    /// <summary>Признак, что тариф включает наценку</summary>
    public IValue<bool> IsSurcharge
      {
      get { return m_IsSurcharge; }
      }
      
    /// <summary>Признак, что тариф включает наценку</summary>
    public IValue<bool> IsSurchargePercent
      {
      get { return m_IsSurchargePercent; }
      }

    /// <summary>Признак, что тариф запрещํен для использования</summary>
    public IValue<bool> IsRestricted
      {
      get { return m_IsRestricted; }
      }

    /// <summary>Тариф на ГСМ без учёта скидок и наценок </summary>
    public Price OwnFuelPrice
      {
      get { return m_OwnFuelPrice; }
      }

    /// <summary>Скидка в абсолютном выражении</summary>
    public Price FuelDiscount
      {
      get { return m_FuelDiscount; }
      }

    /// <summary>Размер скидки в процентах </summary>
    public Discount FuelDiscountPercent
      {
      get { return m_FuelDiscountPercent; }
      }

    /// <summary>Наценка в абсолютном выражении</summary>
    public Price FuelSurcharge
      {
      get { return m_FuelSurcharge; }
      }

    /// <summary>Размер наценки в процентах </summary>
    public Discount FuelSurchargePercent
      {
      get { return m_FuelSurchargePercent; }
      }

    #endregion

    #region Fields   

    /// <summary>Объект для записи в журнал</summary>
    private readonly ILog m_Log;
  
    /// <summary>Тариф на ГСМ</summary>
    private readonly IDocCardFuelPrice m_DocCardFuelPrice;

    /// <summary>Сумма скидок, наценки на топливо на выбранный период времени</summary>
    private readonly Quantity m_PriceDiscount = new Quantity();

    /// <summary>Признак, что тариф базовый</summary>
    private readonly DispatcherEditableValue<bool> m_IsBasePrice = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф является собственным</summary>
    private readonly DispatcherEditableValue<bool> m_IsOwnPrice = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает скидку</summary>
    private readonly DispatcherEditableValue<bool> m_IsDiscount = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает скидку</summary>
    private readonly DispatcherEditableValue<bool> m_IsDiscountPercent = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает наценку</summary>
    private readonly DispatcherEditableValue<bool> m_IsSurcharge = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает наценку</summary>
    private readonly DispatcherEditableValue<bool> m_IsSurchargePercent = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф запрещํен</summary>
    private readonly DispatcherEditableValue<bool> m_IsRestricted = new DispatcherEditableValue<bool>();    

    /// <summary>Тариф на ГСМ без учёта скидок и наценок </summary>
    private readonly Price m_OwnFuelPrice = new Price();

    /// <summary>Скидка в абсолютном выражении</summary>
    private readonly Price m_FuelDiscount = new Price();

    /// <summary>Размер скидки в процентах </summary>
    private readonly Discount m_FuelDiscountPercent = new Discount();

    /// <summary>Наценка в абсолютном выражении</summary>
    private readonly Price m_FuelSurcharge = new Price();

    /// <summary>Размер наценки в процентах </summary>
    private readonly Discount m_FuelSurchargePercent = new Discount();

    #endregion
    }
  }
