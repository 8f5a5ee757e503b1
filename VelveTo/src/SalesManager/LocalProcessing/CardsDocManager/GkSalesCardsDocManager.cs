using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager
{
	public enum CardParsingErrors
	{
		Unknown = 0,

		WrongFormat = 1,
		NumberNotSet = 2,
		NumberDuplicated = 3,
		LimitNotSet = 4,
		OrganizationNotSet = 5,
		// Names the ObraLix callers use.
		CARDS_GROUP_IS_INVALID = 1000,
		CARD_LIMIT_TYPE_INVALID = 1001,
	}

	// Интерфейс объекта "Пластик на продажу"
	//# #
	//# ExtensionStampName = "SalesCardsDocManager_IGkCardsDocument"
	public interface IGkCardsDocument : VelveTo.Common.IGkDocument
	{
		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		uint GetCardsCount();

		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnResultCodes = rcArrayOutOfRange
		IGkDocCard GetCardByIndex(uint Index);
		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNOTF
		IGkDocCard GetCardById(Id<CLocalCard> CardId);
	}

	// Интерфейс объекта "Пластик на продажу"
	//# #
	public interface IGkDocCard
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CLocalCard> GetCardId();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		// количество видов топлива в пластике на продажу
		uint GetFuelsCount();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardFuel GetFuelByIndex(uint Index);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		IGkDocCardFuel GetFuelById(Id<CFuelKind> FuelKind);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetCardNumber(IUpdatableValue<string> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetCardAddInfo(IUpdatableValue<string> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetCardPinCode(IUpdatableValue<string> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetFuelLimitKind(IUpdatableValue<TFuelLimitKind?> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetMoneyFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value);
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetLock(IUpdatableValue<bool?> Value);
	}

	public interface IGkDocCardFuel
	{
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		Id<CFuelKind> GetFuelKindId();
		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		void GetLimit(IUpdatableValue<DocLimitData?> Value);
	}

	// Интерфейс менеджера объектов "Пластик на продажу"
	//# #
	public interface IGkSalesCardsDocManager : IGkDocumentManager<IGkCardsDocument>
	{
		//########################################################################
		// Создание карты в списке

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL
		Result CreateNewCard(Id<CDocument> DocumentId, out Id<CLocalCard> CardId);

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNEXT
		Result RemoveCard(Id<CDocument> DocumentId, Id<CLocalCard> CardId);

		//########################################################################
		// Установка Номера карты

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetLocalCardNum(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string CardNum);

		//########################################################################
		// Установка Доп. информации

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetAdditionalInfo(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string AdditionalInfo);

		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetCardPinCode(Id<CDocument> DocumentId, Id<CLocalCard> CardId, string CardPinCode);

		//########################################################################
		// Установка идентификатора группы пластика

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetCardsGroupId(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CLocalCardsGroup> CardsGroupId);

		//########################################################################
		// Установка денежных средств

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetFund(Id<CDocument> DocumentId, Id<CLocalCard> CardId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Fund);

		//########################################################################
		// Установка кредита

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetOverdraft(Id<CDocument> DocumentId, Id<CLocalCard> CardId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Overdraft);

		//########################################################################
		// Установка флага блокировки

		//# ReturnAccessStamp = vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL
		Result SetIsCardDenied(Id<CDocument> DocumentId, Id<CLocalCard> CardId, [MarshalAs(UnmanagedType.U1)] bool IsCardDenied);

		//########################################################################
		// Установка типа лимита на пластик

		//# ReturnAccessStamp = vsINIT_ALLOWED | vsSYNCHRONIZATION_ALLOWED | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL | ecLNEXT
		Result SetLimitTypeValue(Id<CDocument> DocumentId, Id<CLocalCard> CardId, TFuelLimitKind LimitTypeValue);

		//########################################################################
		// Добавление пакета локальных карт

		//# ReturnAccessStamp = vsNEED_INIT | vsNEED_SYNCHRONIZATE | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLRANG | ecLNAVAIL | ecLLENGTH
		Result SetAddPacket(Id<CDocument> DocumentId, IList<CardData> CardsPacket);

		//########################################################################
		// Установка безлимитного вида топлива

		//# ReturnAccessStamp = vsNEED_INIT | vsNEED_SYNCHRONIZATE | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL
		Result SetUnlimit(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CFuelKind> FuelKind);

		//########################################################################
		// Установка лимита на объём на виде топлива

		//# ReturnAccessStamp = vsNEED_INIT | vsNEED_SYNCHRONIZATE | vsNEED_USER_AUTHORIZATION
		//# ReturnErrorStamp = ecLNAVAIL
		Result SetLimitVolume(Id<CDocument> DocumentId, Id<CLocalCard> CardId, Id<CFuelKind> FuelKind, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IVolume> Limit);
	}
}
