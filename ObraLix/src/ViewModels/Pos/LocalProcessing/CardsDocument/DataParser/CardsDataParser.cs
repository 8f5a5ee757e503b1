/*
 * Converts card documents between tab-separated text and card records in both directions. Parse
 * splits the text into lines and turns each non-empty line into a CardData that carries its
 * parsing errors. It then marks card numbers that repeat, ignoring case, across the parsed cards
 * and the existing numbers. ToString turns each DocCardData back into text through
 * CardsDataConverter and CardsDataParserHelper and joins the results. Both public methods first
 * call Init, which overwrites the shared context fields, so the instance keeps only the context of
 * the latest call.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser;

using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

interface ICardsDataParser
{
	IList<CardData> Parse(string Data, IList<GroupData> Groups, MeasureData<ISum> SumData, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds, IList<string> ExistingCardNumbers);
	string ToString(IList<DocCardData> CardList, IList<GroupData> Groups, MeasureData<ISum> SumData, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds);
}

class CardsDataParser : ICardsDataParser
{
	private const char CARD_FIELD_DIVIDER = '\t';
	private const int MINIMAL_RECOGNIZED_CARD_FIELD_COUNT = 5;

	public IList<CardData> Parse(string Data, IList<GroupData> Groups, MeasureData<ISum> SumData, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds, IList<string> ExistingCardNumbers)
	{
		Init(Data, new List<DocCardData>(), Groups, SumData, VolumeData, FuelKinds, ExistingCardNumbers);

		var lCardsList = new List<CardData>();
		var lLinesList = m_Data.Split( '\n' );
		var lIdx = 0;
		foreach( var lLine in lLinesList )
		{
			lIdx++;
			if( string.IsNullOrEmpty( lLine ) )
				continue;

			// A malformed line still yields an entry that carries its errors, so the result has
			// one entry for each non-empty line.
			var lCardLineData = TryParseData( lIdx, lLine );
			lCardsList.Add( lCardLineData );
		}
		// Runs only after every line is parsed, because duplicate counts need the whole list.
		CheckForDuplicates(lCardsList, ExistingCardNumbers);
		return lCardsList;
	}

	public string ToString(IList<DocCardData> CardList, IList<GroupData> Groups, MeasureData<ISum> SumData, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds)
	{
		// Only the card list and the measure context matter here, so the data and the existing
		// numbers are empty.
		Init("", CardList, Groups, SumData, VolumeData, FuelKinds, new List<string>());

		var lFullStr = "";
		foreach( var lCard in m_CardList )
		{ 
			// No separator is inserted here, so any line breaks between cards come from the
			// helper's output.
			lFullStr += TryConvertToString(lCard); 
		}
		return lFullStr;
	}

	private void Init(string Data, IList<DocCardData> CardList, IList<GroupData> Groups, MeasureData<ISum> SumData, MeasureData<IVolume> VolumeData, IList<Id<CFuelKind>> FuelKinds, IList<string> ExistingCardNumbers)
	{
		m_ExistingCardNumbers = ExistingCardNumbers;
		m_Data = Data;
		m_CardList = CardList;
		m_Groups = Groups;
		m_SumDataWithMeasure = SumData;
		m_VolumeDataWithMeasure = VolumeData;
		m_FuelKinds = FuelKinds;
	}

	private string TryConvertToString(DocCardData DocCard)
	{
        var lConverter = new CardsDataConverter(m_Groups, m_VolumeDataWithMeasure, m_FuelKinds, m_SumDataWithMeasure);
		return CardsDataParserHelper.ConvertToString(DocCard, lConverter);
	}

	/// <summary>
	/// Keys are lower-cased, so "A1" and "a1" count as one number. Parsed "A1" plus existing "a1"
	/// gives a count of 2, which flags the parsed card. Repeats among existing numbers alone flag
	/// nothing, because only parsed cards are checked. Cards without a number are skipped, but an
	/// empty string is still counted.
	/// </summary>
	private void CheckForDuplicates(IList<CardData> CardsList, IList<string> ExistingCardNumbers)
	{
		// Этот метод проверяет дубликаты среди карт, включая те, что находятся в существующей сущности.
		var lNumbersDict = new Dictionary<string, int>();
		foreach( var lCard in CardsList )
		{
			if( lCard.LocalCardNum is null )
				continue;

		    var lKey = lCard.LocalCardNum.ToLowerInvariant();
		    AddOrIncrement(lKey, lNumbersDict);
		}
		foreach( var lExistingCardNum in ExistingCardNumbers )
		{
			if( lExistingCardNum is null )
				continue;

			var lKey = lExistingCardNum.ToLowerInvariant();
			AddOrIncrement(lKey, lNumbersDict);
		}

		foreach( var lCard in CardsList )
		{
			// The lookup cannot miss, because the first loop added every non-null parsed number.
			if( lCard.LocalCardNum is not null && lNumbersDict[lCard.LocalCardNum.ToLowerInvariant()] > 1 )
				AddNumberDuplicatedError(lCard);
		}
	}

    private static void AddOrIncrement(string Key, Dictionary<string, int> NumbersDict)
    {
        if (NumbersDict.ContainsKey(Key))
            NumbersDict[Key]++;
        else
            NumbersDict.Add(Key, 1);
    }

    /// <summary>
    /// True when the two strings compare equal under invariant culture, ignoring case.
    /// </summary>
    private static bool StrEquls(string Str1, string Str2)
	{
		return string.Compare(Str1, Str2, StringComparison.InvariantCultureIgnoreCase) == 0;
	}

	/// <summary>
	/// The Contains check keeps NumberDuplicated at most once on each card.
	/// </summary>
	private static void AddNumberDuplicatedError(CardData cardData)
	{
		if( cardData.ParsingErrors.Contains(CardParsingErrors.NumberDuplicated) )
			return;

		cardData.ParsingErrors.Add(CardParsingErrors.NumberDuplicated);
	}

	private CardData TryParseData(int LineNumber, string Line)
	{
		var lDataList = new Fields(Line, CARD_FIELD_DIVIDER);
		// With fewer than the minimum of 5 fields, the line gets only WrongFormat and an empty
		// card, and field parsing is skipped.
		if( lDataList.Count < MINIMAL_RECOGNIZED_CARD_FIELD_COUNT )//не достаточно параметров, поэтому дальше не парсим
		{
			var lErr = new List<CardParsingErrors> { CardParsingErrors.WrongFormat };
			return EmptyCardData(lErr, LineNumber);
		}

		var lConverter = new CardsDataConverter(m_Groups, m_VolumeDataWithMeasure, m_FuelKinds, m_SumDataWithMeasure);
		var lCard = CardsDataParserHelper.ParseFields(lDataList, lConverter);
		// The field count is already at least the minimum here, so Validate returns an empty list
		// and only the checks below add errors.
		var lErrors = Validate(lDataList);
		if( string.IsNullOrWhiteSpace( lCard.LocalCardNum ) )
			lErrors.Add( CardParsingErrors.NumberNotSet );
		// An id that tests false, such as an invalid one, adds CARDS_GROUP_IS_INVALID.
		if ( !lCard.CardsGroupId )
			lErrors.Add( CardParsingErrors.CARDS_GROUP_IS_INVALID );
		if( !lCard.LimitTypeValue.HasValue )
			lErrors.Add( CardParsingErrors.CARD_LIMIT_TYPE_INVALID );

		return new CardData(LineNumber, lCard.LocalCardNum, lCard.AdditionalInfo, lCard.PinCode, lCard.CardsGroupId, lCard.LimitTypeValue, lCard.FuelLimits,
			lCard.Fund, lCard.Overdraft, lCard.IsCardDenied, lErrors);
	}

	/// <summary>
	/// Fund and overdraft keep the sum measure but have null values, and the group id is Invalid.
	/// </summary>
	private CardData EmptyCardData(IList<CardParsingErrors> Errors, int LineNumber)
	{
		return new CardData(LineNumber, null, null, null, Id<CLocalCardsGroup>.Invalid, null, null,
			m_SumDataWithMeasure.WithValue( null ),
			m_SumDataWithMeasure.WithValue( null ),
			null, Errors);
	}

    /// <summary>
    /// Adds the three missing-field errors only when the count is below the minimum.
    /// </summary>
    private IList<CardParsingErrors> Validate(Fields Fields)
	{
		var lErrors = new List<CardParsingErrors>();
		if( Fields.Count < MINIMAL_RECOGNIZED_CARD_FIELD_COUNT )
		{
			lErrors.Add( CardParsingErrors.NumberNotSet );
			lErrors.Add( CardParsingErrors.CARDS_GROUP_IS_INVALID );
			lErrors.Add( CardParsingErrors.CARD_LIMIT_TYPE_INVALID);
		}

		return lErrors;
	}

	/// <summary>
	/// Context set by Init at the start of each public call and read by the private helpers.
	/// </summary>
	IList<string>? m_ExistingCardNumbers;
	string m_Data;
	IList<DocCardData> m_CardList;

	IList<GroupData> m_Groups;
	IList<Id<CFuelKind>> m_FuelKinds;
	MeasureData<IVolume> m_VolumeDataWithMeasure;
	MeasureData<ISum> m_SumDataWithMeasure;
}
