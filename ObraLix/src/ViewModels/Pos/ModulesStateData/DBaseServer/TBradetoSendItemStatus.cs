using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer
{
  /// <summary> Состояние элемента передачи </summary>
  [Serializable]
  public enum TBradetoSendItemStatus
  {
    Undefined = 0,
    // Не начато
    Pending = 1,      
    // Все обработано
    SendComplete = 2, 
    // Передача отменена
    Aborted = 3       
  } ;
}
