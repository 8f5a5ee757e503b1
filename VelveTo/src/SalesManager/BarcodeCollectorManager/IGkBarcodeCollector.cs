using System;

using LibCoreCli;
using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;

namespace VelveTo.SalesManager.BarcodeCollectorManager
{
    // Основной интерфейс сборщика штриходов
    public interface IGkBarcodeCollector
    {
        Id<CBarcodeCollector> GetId();

        Result GetNum(IUpdatableValue<Num<CBarcodeCollector>> Value);
        Result CanSendAcceptDocument(IUpdatableValue<Result?> Value);
        Result CanLoadAcceptDocument(IUpdatableValue<Result?> Value);
        Result CanInventoryDocument(IUpdatableValue<Result?> Value);
    }

    // Основной интерфейс расширения основного менеджера доступных частей аппаратного комплекса
    // для аккумулирования штрихкодов принимаемых товаров
    public interface IGkSalesBarcodeCollectorManager : IGkManager
    {
        // Количество доступных сборщиков штриходов
        uint GetBarcodeCollectorsCount();

        // Получить сборщика штриходов по ID
        IGkBarcodeCollector GetBarcodeCollector(Id<CBarcodeCollector> BarcodeCollectorId);
        // Получить сборщика штриходов по индексу (от 0 до GetBarcodeCollectorsCount)
        IGkBarcodeCollector GetBarcodeCollector(uint Index);

        Result SendAcceptDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId);
        Result LoadAcceptDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId);
        Result SendInventoryDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId);
        Result LoadInventoryDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId);
    }

}
