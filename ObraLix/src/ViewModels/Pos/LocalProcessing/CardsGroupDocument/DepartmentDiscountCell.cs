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
  ///<summary>Ячейка для отображении цены и скидки ГСМ в Скидочных группах</summary>
  public class DepartmentDiscountCell : ObservableObjectBase, IDepartmentDiscountCell
    {
    /// <summary>Конструктор объекта</summary>
    /// <param name="DepartmentData"> Цена </param>
    /// <param name="Log">Объект для записи в журнал</param>
    public DepartmentDiscountCell(IDocCardGoodsPrice DepartmentData,
                          IBackgroundMeasurableEditorWithStatusFactory
                          MeasurableEditorWithStatusFactory,
                          IGkValueEditorFactory ValueEditorWithStatusFactory,
                          ILog Log)
      {
      Argument.IsNotNull("Log", Log);    
      m_DepartmentData = DepartmentData;
      m_Log = Log;
      Argument.IsNotNull("MeasurableEditorWithStatusFactory",
                         MeasurableEditorWithStatusFactory);
        Argument.IsNotNull("DepartmentPrice", DepartmentData);
        Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);

        PriceDiscountEditor = MeasurableEditorWithStatusFactory.Create(
          PriceDiscount, SetDepartmentDiscount,
          Result => new Services.GkStatus.MessageData<Services.GkStatus.GkEvents>(
                Services.GkStatus.SeverityLevels.Background,
                Services.GkStatus.GkEvents.LocalProcessingGroup_SetDepartmentDiscount,
                Result),
          "DepartmentDiscountCell_SetDepartmentDiscount");       
      Init();
      }

    #region Conctructor   

    private Result SetDepartmentDiscount(MeasureData<IDiscount> Arg)
      {
      return (Result)(ResCode)0x63010001;
      }

    private void Init()
      {
      if (m_DepartmentData.DiscountInformation != null)
        {
        m_DepartmentData.DiscountInformation.ValueChanged += DepartmentDataOnValueChanged;
        m_DepartmentData.DiscountInformation.ValidationResultUpdated += DepartmentDataOnValidationResultUpdated;
        }
      Update();
      }

    #endregion

    #region Private   

    protected override void OnDisposing()
      {
      if (m_DepartmentData.DiscountInformation != null)
        {
        m_DepartmentData.DiscountInformation.ValueChanged -= DepartmentDataOnValueChanged;
        m_DepartmentData.DiscountInformation.ValidationResultUpdated -= DepartmentDataOnValidationResultUpdated;
        }
      }

    private void DepartmentDataOnValidationResultUpdated(object Sender, EventArgs E)
      {
      Update();
      }

    private void DepartmentDataOnValueChanged(object Sender, EventArgs E)
      {
      Update();
      }

    /// <summary>Обновление состояния объекта в соответствии с состоянием объектов,
    /// от которых он зависит</summary>
    private void Update()
      {
      if (m_DepartmentData.DiscountInformation == null)
        return;
      bool IsEdited = m_DepartmentData.DiscountInformation.IsEdited;
      bool CanEdit = m_DepartmentData.DiscountInformation.CanEdit;
      IList<Result> ValidationResult = m_DepartmentData.DiscountInformation.ValidationResult;
      bool HasValue;
 
      var Discount = m_DepartmentData.DiscountInformation.Value;
      if (Discount != null)
        {
        HasValue = true;
        m_IsBasePrice.Value = Discount.Value.IsBasePrice;
        m_IsDiscountPercent.Value = Discount.Value.IsDiscountPercent;
        m_IsSurchargePercent.Value = Discount.Value.IsChargePercent;
        m_IsRestricted.Value = Discount.Value.IsLock;
        MeasureData<IDiscount> DiscountPercentValue =
         m_IsDiscountPercent.GetVal() ? Discount.Value.Discount : GetEmptyDiscount(Discount.Value.Discount);
        MeasureData<IDiscount> ChargePercentValue =
       m_IsSurchargePercent.GetVal() ? Discount.Value.Discount : GetEmptyDiscount(Discount.Value.Discount);
        m_DepartmentDiscountPercent.UpdateValue(DiscountPercentValue, CanEdit,
                                                HasValue, IsEdited, ValidationResult);
        m_DepartmentSurchargePercent.UpdateValue(ChargePercentValue, CanEdit,
                                                HasValue, IsEdited, ValidationResult);
        }
      else
        {
        HasValue = false;       
        m_DepartmentDiscountPercent.UpdateValue(MeasureData<IDiscount>.Empty, CanEdit, HasValue, IsEdited, ValidationResult);
        m_DepartmentSurchargePercent.UpdateValue(MeasureData<IDiscount>.Empty, CanEdit, HasValue, IsEdited, ValidationResult);
        }
      }

    /// <summary>Обнулить дискретную часть скидки/наценки с числовым значением</summary>
    /// <param name="Discount">Измеряемое, часть значения которого обнуляем</param>
    /// <returns>Обнуленное значение</returns>
    private MeasureData<IDiscount> GetEmptyDiscount(MeasureData<IDiscount> Discount)
      {
      return MeasureData.ForMeasurable<IDiscount>(null, Discount.Measure,
                                                  Discount.DefaultDecimalPrecision);
      }

    #endregion

    #region Properties   

    /// <summary> Интерфейс для получения доступа к информации о цене на ГСМ </summary>
    public IDocCardGoodsPrice DocCardGoodsPrice
      {
      get { return m_DepartmentData; }
      }

    /// <summary>Редактор суммы скидок и наценки на топливо</summary>
    public IDiscountEditor PriceDiscountEditor { get; private set; }

    /// <summary>Сумма скидок, наценки на топливо на выбранный период времени</summary>
    public IDiscount PriceDiscount
      {
      get { return m_PriceDiscount; }
      }

    /// <summary>Признак, что тариф базовый</summary>
    public IValue<bool> IsBasePrice
      {
      get { return m_IsBasePrice; }
      }

    /// <summary>Признак, что тариф включает скидку</summary>
    public IValue<bool> IsDiscountPercent
      {
      get { return m_IsDiscountPercent; }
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

    /// <summary>Размер скидки в процентах </summary>
    public Discount DepartmentDiscountPercent
      {
      get { return m_DepartmentDiscountPercent; }
      }  
    
    /// <summary>Размер наценки в процентах </summary>
    public Discount DepartmentSurchargePercent
      {
      get { return m_DepartmentSurchargePercent; }
      }  
    
    #endregion
    #region Fields   

    /// <summary>Объект для записи в журнал</summary>
    private readonly ILog m_Log;

    /// <summary>Информация о цене на ГСМ</summary>
    private readonly IDocCardGoodsPrice m_DepartmentData;   

    /// <summary>Сумма скидок, наценки на топливо на выбранный период времени</summary>
    private readonly Discount m_PriceDiscount = new Discount();

    /// <summary>Признак, что тариф базовый</summary>
    private readonly DispatcherEditableValue<bool> m_IsBasePrice = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает скидку</summary>
    private readonly DispatcherEditableValue<bool> m_IsDiscountPercent = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф включает наценку</summary>
    private readonly DispatcherEditableValue<bool> m_IsSurchargePercent = new DispatcherEditableValue<bool>();

    /// <summary>Признак, что тариф запрещํен</summary>
    private readonly DispatcherEditableValue<bool> m_IsRestricted = new DispatcherEditableValue<bool>();        

    /// <summary>Размер скидки в процентах </summary>
    private readonly Discount m_DepartmentDiscountPercent = new Discount();

    /// <summary>Размер наценки в процентах </summary>
    private readonly Discount m_DepartmentSurchargePercent = new Discount();

    #endregion
    }
  }
