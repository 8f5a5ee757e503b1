/*
 * Presents the settings of an ITokheimParams object to the view as one boolean value editor and
 * four item-selection views. Each one is seeded with the current value and writes changes back
 * through a setter on the params object. The rounding view uses TTokheimRounding items directly.
 * The three decimal-position views are built over uint? items derived from TokheimEnum, then
 * wrapped in a converter so the view sees TokheimEnum? values while the params object is still
 * read and set as uint?. m_Params has to be assigned before the Init methods run, since each of
 * them reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Catel.Data;
using Catel.Logging;

using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;

using VelveTo.Configurator;

using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLix.ViewModels.Configuration.Helpers;

using LibCommonCs.Collections.impl;


namespace ObraLix.ViewModels.Configuration.FuelPump.Params
{
#region Class TokheimParamsViewModel
public class TokheimParamsViewModel: GkViewModelBase
{
#region Constructor, Destructor
public TokheimParamsViewModel(ITokheimParams Params, IValueEditorFactory ValueEditorFactory,
  IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
{
  Catel.Argument.IsNotNull("Params", Params);
  Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
  Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

  m_Params= Params;

  IsResumePossible=
    ValueEditorFactory.Create(Params.IsResumePossible, (param)=> Params.SetIsResumePossible(param), "Tokheim_SetIsResumePossible").
    Async().Build();


  // These four calls can run in any order among themselves, because each one only reads m_Params
  // and sets its own property.
  InitRoundings(AsyncItemsCollectionViewFactory);
  InitCountersDecimalPos(AsyncItemsCollectionViewFactory);
  InitMoneyDecimalPos(AsyncItemsCollectionViewFactory);
  InitVolumesDecimalPos(AsyncItemsCollectionViewFactory);
  }

#endregion

#region Private methods
//-------------------------------------------------------- InitRoundings ---------------------------------------------------------
private void InitRoundings(IItemsCollectionViewFactory ItemsCollectionViewFactory)
{
// List of nullable TTokheimRounding items from EnumItemsListGenerator; the identity selector below
// hands each item on unchanged as the value.
IList<TTokheimRounding?>  l_Items= EnumItemsListGenerator.GetNullableItems<TTokheimRounding>();


Roundings=
  ItemsCollectionViewFactory.Create(l_Items, m_Params.Rounding, (Item)=> Item, (param)=> m_Params.SetRounding(param), "Tokheim_SetRounding").
  Async().Build();
}
//------------------------------------------------------ InitCountersDecimalPos --------------------------------------------------
private void InitCountersDecimalPos(IItemsCollectionViewFactory ItemsCollectionViewFactory)
{
// Each enumeration item is cast to uint? so the list matches the uint? type of
// m_Params.CountersDecimalPos and its setter; a null item stays null after the lifted cast.
IList<uint?>  l_Items=
  EnumItemsListGenerator.GetNullableItems<TokheimEnum>().Select((t)=> {return (uint?)t;}).ToList();


IItemsCollectionView<uint?>  l_CountersDecimalPos=
  ItemsCollectionViewFactory.Create(l_Items, m_Params.CountersDecimalPos, (Item)=> Item,
    (param)=> m_Params.SetCountersDecimalPos(param), "Tokheim_SetCountersDecimalPos").
  Async().Build();


// The wrapper converts in both directions by plain casts, uint? to TokheimEnum? and back. A
// TokheimEnum member therefore round-trips to the same number, and null maps to null.
CountersDecimalPos=
  new ItemsCollectionViewWithConverter<TokheimEnum?, uint?>(l_CountersDecimalPos, (U)=> {return (TokheimEnum?)U;}, (Enum)=> {return (uint?)Enum;});
}
//-------------------------------------------------------- InitMoneyDecimalPos ---------------------------------------------------
private void InitMoneyDecimalPos(IItemsCollectionViewFactory ItemsCollectionViewFactory)
{
// A fresh list is built here rather than shared with the other decimal-position views, so each
// view owns its own item list.
IList<uint?>  l_Items=
  EnumItemsListGenerator.GetNullableItems<TokheimEnum>().Select((t)=> {return (uint?)t;}).ToList();


IItemsCollectionView<uint?>  l_MoneyDecimalPos=
  ItemsCollectionViewFactory.Create(l_Items, m_Params.MoneyDecimalPos, (Item)=> Item,
    (param)=> m_Params.SetMoneyDecimalPos(param), "Tokheim_SetMoneyDecimalPos").
  Async().Build();


MoneyDecimalPos=
  new ItemsCollectionViewWithConverter<TokheimEnum?, uint?>(l_MoneyDecimalPos, (U)=> {return (TokheimEnum?)U;}, (Enum)=> {return (uint?)Enum;});
}
//----------------------------------------------------- InitVolumesDecimalPos ----------------------------------------------------
private void InitVolumesDecimalPos(IItemsCollectionViewFactory ItemsCollectionViewFactory)
{
IList<uint?>  l_Items=
  EnumItemsListGenerator.GetNullableItems<TokheimEnum>().Select((t)=> {return (uint?)t;}).ToList();


// Same shape as the counters and money views, but bound to VolumeDecimalPos and
// SetVolumeDecimalPos.
IItemsCollectionView<uint?>  l_VolumeDecimalPos=
  ItemsCollectionViewFactory.Create(l_Items, m_Params.VolumeDecimalPos, (Item)=> Item,
    (param)=> m_Params.SetVolumeDecimalPos(param), "Tokheim_SetVolumeDecimalPos").
  Async().Build();


VolumeDecimalPos=
  new ItemsCollectionViewWithConverter<TokheimEnum?, uint?>(l_VolumeDecimalPos, (U)=> {return (TokheimEnum?)U;}, (Enum)=> {return (uint?)Enum;});
}

#endregion

#region Private fields
private readonly ITokheimParams  m_Params;
#endregion

#region Public properties
//--------------------------------------------------------- ITEM VIEWs -----------------------------------------------------------
public IItemsCollectionView<TTokheimRounding?> Roundings {get; private set;}
public IValueEditor<bool?> IsResumePossible {get; private set;}

  //------------------------------------------------------- AsyncItemsCollectionView WITH ENUM CONVERTERS -------------------------
public IItemsCollectionView<TokheimEnum?> CountersDecimalPos {get; private set;}
public IItemsCollectionView<TokheimEnum?> MoneyDecimalPos {get; private set;}
public IItemsCollectionView<TokheimEnum?> VolumeDecimalPos {get; private set;}
#endregion
}
#endregion
}
