using System;
using LibCoreCli;
using CoreCli;

namespace VelveTo.SalesManager.BasketManager
{
    /// <summary>
    /// Параметры индикации данных монитора оборудования
    /// </summary>
    public interface IGkEquipmentMonitorDataParams
    {
        // Количество наименований просроченных(не настроенных) устройств
        uint
            GetExpiredEquipmentsCount();

        // Получить заголовок устройства:
        // -- Индекс просроченного(не настроенного) устройства в коллекции
        string
            GetExpiredEquipmentTitle(uint Index);

        // Количество наименований устройств с предупреждениями
        uint
            GetWarningEquipmentsCount();

        // Получить заголовок устройства:
        // -- Индекс устройства в коллекции с предупреждениями
        string
            GetWarningEquipmentTitle(uint Index);

    }
}
