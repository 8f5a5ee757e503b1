namespace VelveTo {
    // Функция создания объекта контроллера для клиентского интерфейса  
    public class CUiChiefFactoryCli : IGkUiChiefFactory
    {
        // Конструктор по умолчанию 
		public CUiChiefFactoryCli()
		{
        }
        
        public virtual IGkUiChief CreateTheChief(CoreCli.Log.IGkLog Log)
        {
            return  new VelveTo.impl.CUiChiefCli(Log);
        }
    }
}
