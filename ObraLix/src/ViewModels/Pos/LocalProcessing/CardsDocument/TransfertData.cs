using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument {
	/// <summary>
	/// Структура, для промежуточной передачи данных.
	/// </summary>
	// ReSharper disable once ClassNeverInstantiated.Global
	internal struct TransfertData {
		/// <summary>
		/// Конструктор.
		/// </summary>
		public TransfertData(
			string StringData,
			IList<DocCardData> DocCards,
			IList<GroupData> Groups,
			IDocCard DocCard,
			IList<string> ExistingCardNumbers) : this() {
			IsValid = true;
			this.StringData = StringData;
			this.DocCards = DocCards;
			this.Groups = Groups;
			this.ExistingCardNumbers = ExistingCardNumbers;
			FuelKinds =
				DocCard.DocLimits.Select(Limit => Limit.FuelKindId).ToList();
			VolumeData = GetVolumeMeasureData(DocCard);
			SumData = DocCard.Fund.WithValue(default(double?));
		}

		/// <summary>
		/// Валидны ли данные.
		/// </summary>
		public bool IsValid { get; private set; }

		/// <summary>
		/// Строка к обработке.
		/// </summary>
		public string StringData { get; private set; }

		/// <summary>
		/// Карты.
		/// </summary>
	
		public IList<DocCardData> DocCards { get; private set; }

		/// <summary>
		/// Группы.
		/// </summary>
		public IList<GroupData> Groups { get; private set; }

		/// <summary>
		/// Список видов топлива.
		/// </summary>
		public IList<Id<CFuelKind>> FuelKinds { get; private set; }

		/// <summary>
		/// Для Замены вместе с карточкой.
		/// </summary>
		public MeasureData<ISum> SumData { get; private set; }

		/// <summary>
		/// Для Согласования выборочной замены количества.
		/// </summary>
		public MeasureData<IVolume> VolumeData { get; private set; }

		/// <summary>
		/// Список локальных номеров существующих карт
		/// </summary>
		public IList<string> ExistingCardNumbers { get; private set; }

		private MeasureData<IVolume> GetVolumeMeasureData(IDocCard SampleCard) {
			if(SampleCard.DocLimits.Count < 1) {
				return MeasureData<IVolume>.Empty;
			}
			var LimitData = SampleCard.DocLimits[0].LimitData;
			if(LimitData == null) {
				return MeasureData<IVolume>.Empty;
			}
			if(!LimitData.Value.HasValue) {
				return MeasureData<IVolume>.Empty;
			}

			DocLimitData? SampleCardDocLimitData = LimitData.Value;
			return !SampleCardDocLimitData.HasValue ? MeasureData<IVolume>.Empty : SampleCardDocLimitData.Value.Limit;
		}
	}
}
