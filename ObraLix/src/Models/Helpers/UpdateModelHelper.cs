using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Helpers
{
	/// <summary>
	/// Ассистент по обновлениям моделей.
	/// </summary>
	public static class UpdateModelHelper
	{
		public static void UpdateList<T>(this FastObservableCollection<T> ItemsList,
		IEnumerable<T> NewItemsList)
		{
			if (NewItemsList == null)
			{
				return;
			}

			using (ItemsList.SuspendChangeNotifications())
			{
				ItemsList.Clear();
				ItemsList.AddItems(NewItemsList);
			}
		}

		public static void UpdateList<T>
			(this FastObservableCollection<T?> ItemsList,
			IEnumerable<T> NewItemsList) where T : struct
		{
			if (NewItemsList == null)
			{
				return;
			}

			using (ItemsList.SuspendChangeNotifications())
			{
				ItemsList.Clear();
				ItemsList.AddItems(NewItemsList);
			}
		}

		public static void UpdateList<T>(this ObservableCollection<T?> ItemsList,
			IEnumerable<T?> NewItemsList) where T : struct
		{
			if (NewItemsList == null)
			{
				return;
			}

			while (ItemsList.Count > 0)
			{
				ItemsList.RemoveAt(ItemsList.Count - 1);
			}

			ItemsList.AddRange(NewItemsList);
		}

		public static void UpdateList<T>(this ObservableCollection<T> ItemsList,
			IEnumerable<T> NewItemsList) where T : struct
		{
			if (NewItemsList == null)
			{
				return;
			}

			while (ItemsList.Count > 0)
			{
				ItemsList.RemoveAt(ItemsList.Count - 1);
			}

			ItemsList.AddRange(NewItemsList);
		}

		/// <summary>
		/// Обновить список обновляемых элементов
		/// </summary>
		/// <typeparam name="T">Тип обновляемого элемента списка</typeparam>
		/// <param name="ItemsList">Список обновляемых элементов</param>
		/// <param name="Count">Новое количество элементов</param>
		/// <param name="NewItemFunc">
		/// Метод создания нового обновляемого элемента (при необходиости)
		/// </param>
		public static void UpdateListOfUpdatableItems<T>(
			this FastObservableCollection<T> ItemsList, 
			uint Count, Func<uint, T> NewItemFunc)
			where T: IUpdatable
		{
			using (ItemsList.SuspendChangeNotifications())
			{
				SetCollectionItemsCount(ItemsList, Count, NewItemFunc);

				ItemsList.ForEach(Updatable => Updatable.Update());
			}
		}

		/// <summary>
		/// Обновляет коллекцию валидируемых значений
		/// </summary>
		/// <typeparam name="TGkConfiguratorItem">
		/// Тип объекта Двухстороннего Интерфейса
		/// </typeparam>
		/// <typeparam name="T">Тип значения</typeparam>
		/// <param name="GkConfigurator">
		/// Объект Двухстороннего Интерфейса
		/// </param>
		/// <param name="List">
		/// Обновляемая коллекция
		/// </param>
		/// <param name="Count">
		/// Количество обновляемых элементов в коллекции
		/// </param>
		/// <param name="Updater">
		/// Делегат, заполняющий обновляемый элемент списка значениями из
		/// Двухстороннего Интерфейса
		/// </param>
		public static void UpdateValidatableValueCollection
			<TGkConfiguratorItem, T>(TGkConfiguratorItem GkConfigurator,
			ObservableCollection<IValidatableValue<T>> List,
			uint Count,
			Action<TGkConfiguratorItem, uint, ValidatableValue<T>>
			Updater)
		{
			SetCollectionItemsCount<IValidatableValue<T>>(List, Count, 
				() => new ValidatableValue<T>());

			for (uint i = 0u; i < Count; ++i)
			{
				Updater(GkConfigurator, i, (object) List[(int) i] as 
					ValidatableValue<T>);
			}
		}

		/// <summary>
		/// Обновляет список значений по коллекции валидируемых значений
		/// </summary>
		/// <typeparam name="TGkConfiguratorItem">
		/// Тип объекта Двухстороннего Интерфейса
		/// </typeparam>
		/// <typeparam name="T">Тип значения</typeparam>
		/// <param name="GkConfigurator">
		/// Объект Двухстороннего Интерфейса
		/// </param>
		/// <param name="List">
		/// Список обновляемых значений
		/// </param>
		/// <param name="Count">
		/// Количество обновляемых элементов в списке
		/// </param>
		/// <param name="Updater">
		/// Делегат, заполняющий обновляемый элемент списка значениями из
		/// Двухстороннего Интерфейса
		/// </param>
		public static void UpdateListFromValidatableValueList
			<TGkConfiguratorItem, T>(TGkConfiguratorItem GkConfigurator,
			FastObservableCollection<T> List,
			uint Count,
			Action<TGkConfiguratorItem, uint, ValidatableValue<T>>
			Updater)
		{
			using (List.SuspendChangeNotifications())
			{
				List.Clear();

				var Item = new ValidatableValue<T>();

				for (uint i = 0u; i < Count; ++i)
				{
					Updater(GkConfigurator, i, Item);

					List.Add(Item.Value);
				}
			}
		}

		/// <summary>
		/// Обновляет список
		/// </summary>
		/// <typeparam name="T">Тип элемента списка</typeparam>
		/// <typeparam name="TId">Тип идентификатора</typeparam>
		/// <param name="List">Список</param>
		/// <param name="Count">Количество требуемых элементов</param>
		/// <param name="UpdateId">Обновление идентификаторов</param>
		/// <param name="ItemToId">Получение идентификатора из элемента</param>
		/// <param name="ItemFactory">Создание элемента из идентификатора</param>
		public static void UpdateList<T, TId>(this ObservableCollection<T> List, 
			uint Count, 
			Action<uint, ValidatableValue<Id<TId>>> UpdateId, 
			Func<T, Id<TId>> ItemToId,
			Func<Id<TId>, T> ItemFactory)
			where T : IUpdatable
		{
			var IdList = new List<Id<TId>>();

			var IdValue = new ValidatableValue<Id<TId>>();

			for (uint i = 0u; i < Count; ++i)
			{
				UpdateId(i, IdValue);

				IdList.Add(IdValue.Value);
			}

			var AddedIdList = List.Added(IdList, ItemToId);

			var RemovedList = List.Removed(IdList, ItemToId);

			var UpdatedList = List.Updated(IdList, ItemToId);

			// Удаляем все элементы, которые потребуется удалить
			RemovedList.ForEach(Item => List.Remove(Item));

			// Обновляем остальные
			UpdatedList
				.ForEach(Item => Item.Update());

			// Добавляем недостающие
			AddedIdList
				.ForEach(Id => List.Add(ItemFactory(Id)));
		}

		/// <summary>
		/// Добавляет или удаляет элементы из коллекции для соответствия 
		/// количеству
		/// </summary>
		/// <typeparam name="T">Тип элементов коллекции</typeparam>
		/// <param name="Collection">Коллекция</param>
		/// <param name="Count">Необходимое количество элементов</param>
		/// <param name="NewItemFunc">
		/// Функция создания новых элементов списка
		/// </param>
		public static void SetCollectionItemsCount<T>(ObservableCollection<T> Collection, 
			uint Count, Func<T> NewItemFunc)
		{
			if (Collection.Count < Count)
			{
				while (Collection.Count < Count)
				{
					Collection.Add(NewItemFunc());
				}
			}
			else if (Collection.Count > Count)
			{
				while (Collection.Count > Count)
				{
					Collection.RemoveAt(Collection.Count - 1);
				}
			}
		}

		/// <remarks>
		/// Требуется реализация на данном этапе только для коллеции обновляемых
		/// элементов
		/// </remarks>
		private static void SetCollectionItemsCount<T>(ObservableCollection<T>
			Collection, uint Count, Func<uint, T> NewItemFunc)
		{
			if (Collection.Count < Count)
			{
				while (Collection.Count < Count)
				{
					Collection.Add(NewItemFunc((uint) Collection.Count));
				}
			}
			else if (Collection.Count > Count)
			{
				while (Collection.Count > Count)
				{
					Collection.RemoveAt(Collection.Count - 1);
				}
			}
		}
	}
}
