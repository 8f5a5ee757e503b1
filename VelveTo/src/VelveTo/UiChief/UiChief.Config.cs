using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using Selsavio.GkMisc;
using VelveTo.UiChief.FiscalRegConfig;

// The parts of the workplace configuration that CUiChiefCli hands on: the users' starting screens and the
// fiscal registers' pay types and tax sections, read from the native configuration.
namespace VelveTo.UiChief.impl
{
    partial class CStartingScreenServiceCli
    {
        internal unsafe void UpdateScreensData(MiscAcf* StartingScreens)
        {
            m_StartingScreens.Clear();
            uint Count = Module1.StartingScreensGetCount(StartingScreens);
            for (uint Index = 0; Index < Count; Index++)
            {
                m_StartingScreens[new Id<CUser>(Module1.StartingScreensGetUserId(StartingScreens, Index))] = (TUserScreen)Module1.StartingScreensGetScreen(StartingScreens, Index);
            }
            raise_Changed(this, EventArgs.Empty);
        }
    }
}

namespace VelveTo.UiChief.FiscalRegConfig.impl
{
    partial class CFiscalRegConfigCli
    {
        public CFiscalRegConfigCli(Id<CFiscalReg> Id, IList<PayType> PayTypes, IList<TaxSection> TaxSections)
        {
            m_Id = Id;
            m_PayTypes = PayTypes;
            m_TaxSections = TaxSections;
        }
    }

    partial class CFiscalRegConfigManagerCli
    {
        internal unsafe void Update(MiscAcg* FiscalRegsConfig)
        {
            List<IGkFiscalRegConfig> FiscalRegs = new List<IGkFiscalRegConfig>();
            uint Count = Module1.FiscalRegsConfigGetCount(FiscalRegsConfig);
            for (uint Index = 0; Index < Count; Index++)
            {
                List<PayType> PayTypes = new List<PayType>();
                uint PayTypesCount = Module1.FiscalRegsConfigGetPayTypesCount(FiscalRegsConfig, Index);
                for (uint Item = 0; Item < PayTypesCount; Item++)
                {
                    PayTypes.Add(new PayType(new Num<CFrPayType>(Module1.FiscalRegsConfigGetPayTypeNum(FiscalRegsConfig, Index, Item)),
                        new string(Module1.FiscalRegsConfigGetPayTypeName(FiscalRegsConfig, Index, Item))));
                }
                List<TaxSection> TaxSections = new List<TaxSection>();
                uint TaxSectionsCount = Module1.FiscalRegsConfigGetTaxSectionsCount(FiscalRegsConfig, Index);
                for (uint Item = 0; Item < TaxSectionsCount; Item++)
                {
                    TaxSections.Add(new TaxSection(new Num<CFrTaxSection>(Module1.FiscalRegsConfigGetTaxSectionNum(FiscalRegsConfig, Index, Item)),
                        new string(Module1.FiscalRegsConfigGetTaxSectionName(FiscalRegsConfig, Index, Item))));
                }
                FiscalRegs.Add(new CFiscalRegConfigCli(new Id<CFiscalReg>(Module1.FiscalRegsConfigGetFiscalRegId(FiscalRegsConfig, Index)), PayTypes, TaxSections));
            }
            m_FiscalRegs = FiscalRegs;
            raise_ItemsChanged(this, EventArgs.Empty);
        }
    }
}
