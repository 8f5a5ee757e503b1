// Helpers of Module1.GoodsCountries.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using std;
using CResultHelper = Selsavio.TResultStuff.CResultHelper;
using CStr = Selsavio.CStr;
using CDbDoc = Selsavio.DBaseAgent.CGoodsManagerDef.CDbDoc;
using SharedBlockAqc = Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockAqc;
using OwnedRef = Selsavio.SharedPtr._SharedPtr_Impl.OwnedRef;
using CounterBlock = Selsavio.SharedPtr._SharedPtr_Impl.CounterBlock;
using InterlockedCounter = Selsavio.SharedPtr._SharedPtr_Impl.InterlockedCounter;
using RefHolder = Selsavio.SharedPtr.RefHolder;
using HandleRef = Selsavio.HandleRef;
using RawValue = Selsavio.GkTypes.BasicDefinitions.RawValue;
using FlagValue = Selsavio.GkTypes.BasicDefinitions.FlagValue;
using KindPair = Selsavio.GkTypes.BasicDefinitions.KindPair;
using AkhMeasureStruct = Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct;
using IdPair = Selsavio.GkTypes.BasicDefinitions.IdPair;
using DepartmentsPartA = Selsavio.GkTypes.DepartmentsPartA;
using MeasureIdValue = Selsavio.GkTypes.MeasureIdValue;
using ObjectFlags = Selsavio.GkTypes.ObjectFlags;
using ItemFlags = Selsavio.GkTypes.ItemFlags;
using IndexValue = Selsavio.GkTypes.IndexValue;
using FlagRecordAlpha = Selsavio.GkTypes.FlagRecordAlpha;
using CIdGkDocument = Selsavio.GkTypes.CIdGkDocument;
using TypeHandleA = Selsavio.DBaseAgent.CTypesDef.TypeHandleA;
using TypeHandleB = Selsavio.DBaseAgent.CTypesDef.TypeHandleB;
using AgentBlockA = Selsavio.AgentCommon.AgentBlockA;
using AgentBlockB = Selsavio.AgentCommon.AgentBlockB;
using FlagWord = Selsavio.GkMisc.FlagWord;
using CDocumentCountries = Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries;
using CCountryCli = VelveTo.Office.Goods.DescriptionDocuments.impl.CCountryCli;

unsafe internal partial class Module1
{
    internal static void ReleaseCountryCli(ref CCountryCli Obj) {
		if (Obj != null) {
			Obj.Dispose();
		}
		Obj = null;
	}

}
