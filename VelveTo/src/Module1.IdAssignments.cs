/*
 * Provides a pair of static helpers for each of the CId and CNum types used by the partial
 * Module1. The Assign helper writes the source's members into the target and returns the target.
 * The Destroy helper has an empty body. The CId helpers move both TypeObject and Number, while the
 * CNum helpers near the end move Number alone. No helper keeps any state or reads another helper's
 * result, so they can be called in any order and any number of times. Only target is ever written:
 * each helper reads source and leaves it as it was.
 */
using Selsavio.GkTypes;

partial class Module1
{

        /// <summary>
        /// Writes source.TypeObject and then source.Number onto target, and returns that same
        /// target so the call can sit inside an expression. For example, if target holds Number 2
        /// and source holds Number 7, target.Number is 7 after the call and source.Number is still
        /// 7.
        /// </summary>
        internal static CIdFuelLevelMeter AssignIdFuelLevelMeter(CIdFuelLevelMeter target, CIdFuelLevelMeter source)
	{
        // The two assignments don't depend on each other, so swapping their order gives the same
        // end state.
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        // Returning target instead of a new instance lets the caller chain the call or assign its
        // result back to the same variable.
        return target;
	}

        /// <summary>
        /// Has an empty body, so the call changes neither value nor anything it refers to.
        /// </summary>
        internal static void DestroyIdFuelLevelMeter(CIdFuelLevelMeter value)
	{
    }

        /// <summary>
        /// Uses the same two-member copy as AssignIdFuelLevelMeter. No other member of target is
        /// written, so any extra state the target carries survives the call.
        /// </summary>
        internal static CIdPumpChannel AssignIdPumpChannel(CIdPumpChannel target, CIdPumpChannel source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Does nothing with its argument, so calling it twice or with an already handled value has
        /// no further effect.
        /// </summary>
        internal static void DestroyIdPumpChannel(CIdPumpChannel value)
	{
    }

        /// <summary>
        /// Moves TypeObject and Number from source to target. Passing the same object as both
        /// arguments is harmless, because each member is simply set to its own value.
        /// </summary>
        internal static CIdFuelPump AssignIdFuelPump(CIdFuelPump target, CIdFuelPump source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Empty, like the other Destroy helpers, so no cleanup of the pump identifier happens
        /// here.
        /// </summary>
        internal static void DestroyIdFuelPump(CIdFuelPump value)
	{
    }

        /// <summary>
        /// After the call, target and source report the same TypeObject and Number. Any later write
        /// to target.Number does not affect source.Number.
        /// </summary>
        internal static CIdFuelNozzle AssignIdFuelNozzle(CIdFuelNozzle target, CIdFuelNozzle source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Has no body statements, so a caller can invoke it unconditionally without changing
        /// value.
        /// </summary>
        internal static void DestroyIdFuelNozzle(CIdFuelNozzle value)
	{
    }

        /// <summary>
        /// Overwrites both members of target even when they already match source, because there is
        /// no comparison before the writes.
        /// </summary>
        internal static CIdFiscalReg AssignIdFiscalReg(CIdFiscalReg target, CIdFiscalReg source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Leaves value exactly as it was passed in.
        /// </summary>
        internal static void DestroyIdFiscalReg(CIdFiscalReg value)
	{
    }

        /// <summary>
        /// Copies the pair TypeObject and Number. If these types are reference types, a null target
        /// or source throws a NullReferenceException at the first member access.
        /// </summary>
        internal static CIdTradeDisplay AssignIdTradeDisplay(CIdTradeDisplay target, CIdTradeDisplay source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Empty body, so there is nothing to undo after AssignIdTradeDisplay.
        /// </summary>
        internal static void DestroyIdTradeDisplay(CIdTradeDisplay value)
	{
    }

        /// <summary>
        /// Gives target the TypeObject and Number of source and returns target.
        /// </summary>
        internal static CIdScanner AssignIdScanner(CIdScanner target, CIdScanner source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdScanner(CIdScanner value)
	{
    }

        /// <summary>
        /// Follows the same two-step copy. Example: if source has Number 3, then after
        /// AssignIdBarcodeCollector(t, s), t.Number is 3.
        /// </summary>
        internal static CIdBarcodeCollector AssignIdBarcodeCollector(CIdBarcodeCollector target, CIdBarcodeCollector source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdBarcodeCollector(CIdBarcodeCollector value)
	{
    }

        /// <summary>
        /// Copies both members, and neither of them is checked or validated before it is written.
        /// </summary>
        internal static CIdCardReader AssignIdCardReader(CIdCardReader target, CIdCardReader source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Performs no action on value.
        /// </summary>
        internal static void DestroyIdCardReader(CIdCardReader value)
	{
    }

        /// <summary>
        /// Writes TypeObject before Number. Since neither write reads target, the order does not
        /// matter to the result.
        /// </summary>
        internal static CIdBankCardTerminal AssignIdBankCardTerminal(CIdBankCardTerminal target, CIdBankCardTerminal source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdBankCardTerminal(CIdBankCardTerminal value)
	{
    }

        /// <summary>
        /// Returns the argument it was given as target, not a copy of source.
        /// </summary>
        internal static CIdBillAcceptor AssignIdBillAcceptor(CIdBillAcceptor target, CIdBillAcceptor source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdBillAcceptor(CIdBillAcceptor value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number from source onto target.
        /// </summary>
        internal static CIdPinPad AssignIdPinPad(CIdPinPad target, CIdPinPad source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdPinPad(CIdPinPad value)
	{
    }

        /// <summary>
        /// Target ends up matching source on both members, and every other member of target is left
        /// unchanged.
        /// </summary>
        internal static CIdUnitController AssignIdUnitController(CIdUnitController target, CIdUnitController source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdUnitController(CIdUnitController value)
	{
    }

        /// <summary>
        /// Uses the same body as the other CId helpers, so it behaves the same way on
        /// self-assignment and on matching values.
        /// </summary>
        internal static CIdMobilePayTransport AssignIdMobilePayTransport(CIdMobilePayTransport target, CIdMobilePayTransport source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdMobilePayTransport(CIdMobilePayTransport value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdTsTerminal.
        /// </summary>
        internal static CIdTsTerminal AssignIdTsTerminal(CIdTsTerminal target, CIdTsTerminal source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdTsTerminal(CIdTsTerminal value)
	{
    }

        /// <summary>
        /// Writes source's TypeObject and Number into target. Repeating the call with the same
        /// source gives the same result.
        /// </summary>
        internal static CIdPayMode AssignIdPayMode(CIdPayMode target, CIdPayMode source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdPayMode(CIdPayMode value)
	{
    }

        /// <summary>
        /// Both members are copied as they stand, with no change or range check on Number.
        /// </summary>
        internal static CIdPayModeToken AssignIdPayModeToken(CIdPayModeToken target, CIdPayModeToken source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdPayModeToken(CIdPayModeToken value)
	{
    }

        /// <summary>
        /// Sets target.TypeObject and target.Number from source and returns target.
        /// </summary>
        internal static CIdDiscount AssignIdDiscount(CIdDiscount target, CIdDiscount source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdDiscount(CIdDiscount value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdDepartment.
        /// </summary>
        internal static CIdDepartment AssignIdDepartment(CIdDepartment target, CIdDepartment source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdDepartment(CIdDepartment value)
	{
    }

        /// <summary>
        /// Works the same way for CIdDepartmentObj, which is a separate type from CIdDepartment
        /// even though the body is identical.
        /// </summary>
        internal static CIdDepartmentObj AssignIdDepartmentObj(CIdDepartmentObj target, CIdDepartmentObj source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdDepartmentObj(CIdDepartmentObj value)
	{
    }

        /// <summary>
        /// Copies the pair of members for CIdGoods.
        /// </summary>
        internal static CIdGoods AssignIdGoods(CIdGoods target, CIdGoods source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGoods(CIdGoods value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number, so target takes on whatever Number source holds, including
        /// zero or negative values.
        /// </summary>
        internal static CIdFiscalDocNum AssignIdFiscalDocNum(CIdFiscalDocNum target, CIdFiscalDocNum source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdFiscalDocNum(CIdFiscalDocNum value)
	{
    }

        /// <summary>
        /// Two plain assignments followed by returning target.
        /// </summary>
        internal static CIdBasket AssignIdBasket(CIdBasket target, CIdBasket source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdBasket(CIdBasket value)
	{
    }

        /// <summary>
        /// Makes target carry source's TypeObject and Number.
        /// </summary>
        internal static CIdPurchase AssignIdPurchase(CIdPurchase target, CIdPurchase source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdPurchase(CIdPurchase value)
	{
    }

        /// <summary>
        /// Copies both members onto target.
        /// </summary>
        internal static CIdPaymentSource AssignIdPaymentSource(CIdPaymentSource target, CIdPaymentSource source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdPaymentSource(CIdPaymentSource value)
	{
    }

        /// <summary>
        /// Does the same two-member copy for CIdActivePayment.
        /// </summary>
        internal static CIdActivePayment AssignIdActivePayment(CIdActivePayment target, CIdActivePayment source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdActivePayment(CIdActivePayment value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdCheque.
        /// </summary>
        internal static CIdCheque AssignIdCheque(CIdCheque target, CIdCheque source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdCheque(CIdCheque value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdGkDocument.
        /// </summary>
        internal static CIdGkDocument AssignIdGkDocument(CIdGkDocument target, CIdGkDocument source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGkDocument(CIdGkDocument value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdLocalCardGroup. CIdLocalCard, just below, is handled by a
        /// separate helper.
        /// </summary>
        internal static CIdLocalCardGroup AssignIdLocalCardGroup(CIdLocalCardGroup target, CIdLocalCardGroup source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdLocalCardGroup(CIdLocalCardGroup value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdLocalCard.
        /// </summary>
        internal static CIdLocalCard AssignIdLocalCard(CIdLocalCard target, CIdLocalCard source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdLocalCard(CIdLocalCard value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdReport.
        /// </summary>
        internal static CIdReport AssignIdReport(CIdReport target, CIdReport source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdReport(CIdReport value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdReportForm, the only type here that also has a
        /// Release helper.
        /// </summary>
        internal static CIdReportForm AssignIdReportForm(CIdReportForm target, CIdReportForm source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Empty, like ReleaseIdReportForm below, so calling either or both leaves value unchanged.
        /// </summary>
        internal static void DestroyIdReportForm(CIdReportForm value)
	{
    }

        /// <summary>
        /// Has an empty body. Calling it before or after DestroyIdReportForm makes no difference.
        /// </summary>
        internal static void ReleaseIdReportForm(CIdReportForm value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdShift.
        /// </summary>
        internal static CIdShift AssignIdShift(CIdShift target, CIdShift source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdShift(CIdShift value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdLocalCardTrans.
        /// </summary>
        internal static CIdLocalCardTrans AssignIdLocalCardTrans(CIdLocalCardTrans target, CIdLocalCardTrans source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdLocalCardTrans(CIdLocalCardTrans value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdGoodsNode.
        /// </summary>
        internal static CIdGoodsNode AssignIdGoodsNode(CIdGoodsNode target, CIdGoodsNode source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGoodsNode(CIdGoodsNode value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdGoodsUnit.
        /// </summary>
        internal static CIdGoodsUnit AssignIdGoodsUnit(CIdGoodsUnit target, CIdGoodsUnit source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGoodsUnit(CIdGoodsUnit value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdGoodsCountry.
        /// </summary>
        internal static CIdGoodsCountry AssignIdGoodsCountry(CIdGoodsCountry target, CIdGoodsCountry source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGoodsCountry(CIdGoodsCountry value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdGkArchive.
        /// </summary>
        internal static CIdGkArchive AssignIdGkArchive(CIdGkArchive target, CIdGkArchive source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGkArchive(CIdGkArchive value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdUserInterface.
        /// </summary>
        internal static CIdUserInterface AssignIdUserInterface(CIdUserInterface target, CIdUserInterface source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdUserInterface(CIdUserInterface value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdConfigurator.
        /// </summary>
        internal static CIdConfigurator AssignIdConfigurator(CIdConfigurator target, CIdConfigurator source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdConfigurator(CIdConfigurator value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdAccessManager.
        /// </summary>
        internal static CIdAccessManager AssignIdAccessManager(CIdAccessManager target, CIdAccessManager source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdAccessManager(CIdAccessManager value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdSalesManager.
        /// </summary>
        internal static CIdSalesManager AssignIdSalesManager(CIdSalesManager target, CIdSalesManager source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdSalesManager(CIdSalesManager value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdDBase.
        /// </summary>
        internal static CIdDBase AssignIdDBase(CIdDBase target, CIdDBase source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdDBase(CIdDBase value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdGkGate.
        /// </summary>
        internal static CIdGkGate AssignIdGkGate(CIdGkGate target, CIdGkGate source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGkGate(CIdGkGate value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdComputer.
        /// </summary>
        internal static CIdComputer AssignIdComputer(CIdComputer target, CIdComputer source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdComputer(CIdComputer value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdModule.
        /// </summary>
        internal static CIdModule AssignIdModule(CIdModule target, CIdModule source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdModule(CIdModule value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdWorkPlace.
        /// </summary>
        internal static CIdWorkPlace AssignIdWorkPlace(CIdWorkPlace target, CIdWorkPlace source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdWorkPlace(CIdWorkPlace value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdGkTerminal.
        /// </summary>
        internal static CIdGkTerminal AssignIdGkTerminal(CIdGkTerminal target, CIdGkTerminal source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdGkTerminal(CIdGkTerminal value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdAccessRole.
        /// </summary>
        internal static CIdAccessRole AssignIdAccessRole(CIdAccessRole target, CIdAccessRole source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdAccessRole(CIdAccessRole value)
	{
    }

        /// <summary>
        /// Copies the two members for CIdUserActual.
        /// </summary>
        internal static CIdUserActual AssignIdUserActual(CIdUserActual target, CIdUserActual source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdUserActual(CIdUserActual value)
	{
    }

        /// <summary>
        /// Copies TypeObject and Number for CIdUserToken.
        /// </summary>
        internal static CIdUserToken AssignIdUserToken(CIdUserToken target, CIdUserToken source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdUserToken(CIdUserToken value)
	{
    }

        /// <summary>
        /// Copies the pair for CIdTestDevice, the last of the CId helpers.
        /// </summary>
        internal static CIdTestDevice AssignIdTestDevice(CIdTestDevice target, CIdTestDevice source)
	{
        target.TypeObject = source.TypeObject;
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyIdTestDevice(CIdTestDevice value)
	{
    }

        /// <summary>
        /// Unlike the CId helpers, this copies only Number. For example, if source.Number is 4,
        /// target.Number becomes 4 and nothing else on target is written.
        /// </summary>
        internal static CNumAny AssignNumAny(CNumAny target, CNumAny source)
	{
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Empty body, like the CId Destroy helpers.
        /// </summary>
        internal static void DestroyNumAny(CNumAny value)
	{
    }

        /// <summary>
        /// Copies Number alone from source to target.
        /// </summary>
        internal static CNumFuelKind AssignNumFuelKind(CNumFuelKind target, CNumFuelKind source)
	{
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyNumFuelKind(CNumFuelKind value)
	{
    }

        /// <summary>
        /// Copies only Number, since this helper touches no other member.
        /// </summary>
        internal static CNumFuelTank AssignNumFuelTank(CNumFuelTank target, CNumFuelTank source)
	{
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyNumFuelTank(CNumFuelTank value)
	{
    }

        /// <summary>
        /// Differs from AssignIdFuelLevelMeter above in writing Number only, with no TypeObject.
        /// </summary>
        internal static CNumFuelLevelMeter AssignNumFuelLevelMeter(CNumFuelLevelMeter target, CNumFuelLevelMeter source)
	{
        target.Number = source.Number;
        return target;
	}

        internal static void DestroyNumFuelLevelMeter(CNumFuelLevelMeter value)
	{
    }

        /// <summary>
        /// Copies just Number and returns target.
        /// </summary>
        internal static CNumFuelLmSensor AssignNumFuelLmSensor(CNumFuelLmSensor target, CNumFuelLmSensor source)
	{
        target.Number = source.Number;
        return target;
	}

        /// <summary>
        /// Ends the set of helpers and, like every Destroy here, does nothing with value.
        /// </summary>
        internal static void DestroyNumFuelLmSensor(CNumFuelLmSensor value)
	{
    }
}
