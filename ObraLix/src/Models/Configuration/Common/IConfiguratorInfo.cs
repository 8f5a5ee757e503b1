namespace ObraLix.Models.Configuration.Common
{
    /// <summary> Сведения о конфигураторе для экрана: ошибки, доступ и признак изменений.</summary>
    public interface IConfiguratorInfo : IConfiguratorErrors, IConfiguratorAccessInfo
    {
    }
}
