namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
{
    /// <summary>
    /// Состояние обмена для данных, по которым считаются добавленные, удалённые и изменённые записи
    /// </summary>
    public interface IGngCountableDataStatus : IGngDataStatus, IGngCountable
    {
    }
}
