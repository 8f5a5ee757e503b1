/*
 * Nested static classes mirror the POS screen tree. Each class's Path holds the navigation route
 * of a screen, and each Params class holds the string keys under which a caller passes arguments
 * to that screen. Every second-level Path is written as a full literal beginning with "Pos/". Most
 * deeper routes are built at compile time by appending "/" and a segment to the parent's Path, so
 * they follow any change to a parent segment. A screen binds an argument by naming a key in a
 * ScreenParam attribute on a property, as LegacySalesScreen does with LegacySales.Params.Pump.
 */
namespace ObraLix.Screens.Navigation {
    public static class Pos {
        /// <summary>
        /// No Path in this file is built from this constant, because every second-level Path spells
        /// "Pos/" in its own literal, so changing this value alone moves no route.
        /// </summary>
        public const string Path = "Pos";

        public static class LegacySales {
            /// <summary>
            /// Unlike the const routes, this Path and the others under LegacySales and GoodsReturn
            /// are static fields. They are read at run time and cannot be used where C# needs a
            /// constant, such as an attribute argument or a case label.
            /// </summary>
            public static string Path = "Pos/LegacySales";

            public static class PayModeSelection {
                /// <summary>
                /// Written as a full literal rather than LegacySales.Path plus a segment, so it
                /// does not follow a change to the parent route.
                /// </summary>
                public static string Path = "Pos/LegacySales/PayModeSelection";

                public static class Params {
                    /// <summary>
                    /// Key for the legacy pump handed to the pay-mode selection screen; its text
                    /// differs from the sibling key Pump one level up.
                    /// </summary>
                    public const string LegacyPump = "LegacyPump";
                }
            }

            public static class Params {
                /// <summary>
                /// LegacySalesScreen binds this key through its ScreenParam attribute, and the
                /// passed value lands in its IFuelPump property SelectedFuelPump.
                /// </summary>
                public const string Pump = "Pump";
            }
        }

        public static class GoodsReturn {
            /// <summary>
            /// Root of three return screens whose Paths are all full literals beginning with this
            /// same text.
            /// </summary>
            public static string Path = "Pos/GoodsReturn";

            public static class GoodsReturnWithCheque {
                /// <summary>
                /// Another full literal, so renaming the GoodsReturn segment means editing this
                /// route and its two siblings by hand.
                /// </summary>
                public static string Path = "Pos/GoodsReturn/GoodsReturnWithCheque";

                public static class Params {
                    /// <summary>
                    /// Key under which the return-with-cheque screen receives its cheque argument.
                    /// </summary>
                    public const string Cheque = "Cheque";
                }
            }

            public static class GoodsReturnWithoutCheque {
                public static string Path = "Pos/GoodsReturn/GoodsReturnWithoutCheque";

                public static class Params {
                    /// <summary>
                    /// The without-cheque screen and the selector both use the key text "Basket",
                    /// as do several Sales screens. Each class keeps its own constant, so renaming
                    /// one leaves the others unchanged.
                    /// </summary>
                    public const string Basket = "Basket";
                }
            }

            public static class GoodsReturnSelector {
                public static string Path = "Pos/GoodsReturn/GoodsReturnSelector";

                public static class Params {
                    /// <summary>
                    /// Same key text as GoodsReturnWithoutCheque.Params.Basket.
                    /// </summary>
                    public const string Basket = "Basket";
                }
            }
        }

        public static class About {
            public const string Path = "Pos/About";

            public static class Activation {
                /// <summary>
                /// All operands are constants, so the compiler folds this to
                /// "Pos/About/Activation", and changing About.Path moves this route with it.
                /// </summary>
                public const string Path = Pos.About.Path + ("/" + "Activation");
            }
        }

        public static class Archive {
            /// <summary>
            /// Parent of the single ArchiveCreationConfirmation route.
            /// </summary>
            public const string Path = "Pos/Archive";

            public static class ArchiveCreationConfirmation {
                /// <summary>
                /// Folds to "Pos/Archive/ArchiveCreationConfirmation".
                /// </summary>
                public const string Path = Pos.Archive.Path + ("/" + "ArchiveCreationConfirmation");
            }
        }

        public static class BankCardTerminals {
            /// <summary>
            /// Parent of the single BankCardTerminal route.
            /// </summary>
            public const string Path = "Pos/BankCardTerminals";

            public static class BankCardTerminal {
                /// <summary>
                /// Folds to "Pos/BankCardTerminals/BankCardTerminal", and its Params key has the
                /// same text as the class name.
                /// </summary>
                public const string Path = Pos.BankCardTerminals.Path + ("/" + "BankCardTerminal");

                public static class Params {
                    public const string BankCardTerminal = "BankCardTerminal";
                }
            }
        }

        public static class CashResults {
            public const string Path = "Pos/CashResults";

            public static class Params {
                /// <summary>
                /// Key under which the cash results screen receives a selected fiscal register.
                /// </summary>
                public const string SelectedFiscalReg = "SelectedFiscalReg";
            }
        }

        public static class FiscalRegCorrectionCheque {
            /// <summary>
            /// This screen and the income, outcome and free-cheque screens each declare a key with
            /// the identical text "FiscalReg" in their own Params class.
            /// </summary>
            public const string Path = "Pos/FiscalRegCorrectionCheque";

            public static class Params {
                public const string FiscalReg = "FiscalReg";
            }
        }

        public static class FiscalRegFreeCheque {
            public const string Path = "Pos/FiscalRegFreeCheque";

            public static class Params {
                public const string FiscalReg = "FiscalReg";
            }
        }

        public static class FiscalRegIncome {
            public const string Path = "Pos/FiscalRegIncome";

            public static class Params {
                public const string FiscalReg = "FiscalReg";
            }
        }

        public static class FiscalRegOutcome {
            public const string Path = "Pos/FiscalRegOutcome";

            public static class Params {
                public const string FiscalReg = "FiscalReg";
            }
        }

        public static class FuelPrices {
            /// <summary>
            /// FuelPrices has one child route, FuelPricesDocument, built from this Path.
            /// </summary>
            public const string Path = "Pos/FuelPrices";

            public static class FuelPricesDocument {
                /// <summary>
                /// Folds to "Pos/FuelPrices/FuelPricesDocument".
                /// </summary>
                public const string Path = Pos.FuelPrices.Path + ("/" + "FuelPricesDocument");

                public static class Params {
                    public const string FuelPricesDocument = "FuelPricesDocument";
                }
            }
        }

        public static class FuelTypes {
            /// <summary>
            /// No Params class is declared for this route.
            /// </summary>
            public const string Path = "Pos/FuelTypes";
        }

        public static class GasKitReports {
            public const string Path = "Pos/GasKitReports";

            public static class Params {
                /// <summary>
                /// Key under which the reports screen receives a report template.
                /// </summary>
                public const string ReportTemplate = "ReportTemplate";
            }
        }

        public static class SolroZoGoodsSession {
            /// <summary>
            /// No Params class, and the route text matches the class name.
            /// </summary>
            public const string Path = "Pos/SolroZoGoodsSession";
        }

        public static class GkdDataTransmit {
            public const string Path = "Pos/GkdDataTransmit";

            public static class GkdDataTransmitStatus {
                /// <summary>
                /// Folds to "Pos/GkdDataTransmit/GkdDataTransmitStatus".
                /// </summary>
                public const string Path = Pos.GkdDataTransmit.Path + ("/" + "GkdDataTransmitStatus");
            }
        }

        public static class Goods {
            /// <summary>
            /// Root of the goods subtree. The Catalogs, Dictionaries, Documents, Import,
            /// ImportErrors and Logs routes below are all built from this Path.
            /// </summary>
            public const string Path = "Pos/Goods";

            public static class Catalogs {
                public const string Path = Pos.Goods.Path + ("/" + "Catalogs");

                public static class CountriesCatalog {
                    /// <summary>
                    /// At this third level Catalogs.Path already folds to "Pos/Goods/Catalogs", so
                    /// this becomes "Pos/Goods/Catalogs/CountriesCatalog".
                    /// </summary>
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "CountriesCatalog");

                    public static class Params {
                        public const string CountryDescriptionDocument = "CountryDescriptionDocument";
                    }
                }

                public static class DepartmentsCatalog {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "DepartmentsCatalog");

                    public static class Params {
                        public const string DepartmentCatalog = "DepartmentCatalog";
                    }
                }

                public static class GoodsCatalog {
                    /// <summary>
                    /// Each catalog route folds to "Pos/Goods/Catalogs/" plus a segment and carries
                    /// one Params key.
                    /// </summary>
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "GoodsCatalog");

                    public static class Params {
                        public const string GoodCatalog = "GoodCatalog";
                    }
                }

                public static class GoodsCatalogByDepartment {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "GoodsCatalog");

                    public static class Params {
                        /// <summary>
                        /// Key named for a target department id of a new goods document; it is the
                        /// only entry of this Params class.
                        /// </summary>
                        public const string CreateNewGoodsDocumentTargetDepartmentId = "CreateNewGoodsDocumentTargetDepartmentId";
                    }
                }

                public static class MeasuresCatalog {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "MeasuresCatalog");

                    public static class Params {
                        public const string MeasureCatalog = "MeasureCatalog";
                    }
                }

                public static class StoresCatalog {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "StoresCatalog");

                    public static class Params {
                        public const string StoreCatalog = "StoreCatalog";
                    }
                }

                public static class SuppliersCatalog {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "SuppliersCatalog");

                    public static class Params {
                        public const string SupplierCatalog = "SupplierCatalog";
                    }
                }

                public static class WarehousesCatalog {
                    public const string Path = Pos.Goods.Catalogs.Path + ("/" + "WarehouseCatalog");

                    public static class Params {
                        public const string WarehouseCatalog = "WarehouseCatalog";
                    }
                }
            }

            public static class Dictionaries {
                /// <summary>
                /// Dictionary routes sit beside the catalog routes and reuse each dictionary's
                /// class name both as the path segment and as its Params key text.
                /// </summary>
                public const string Path = Pos.Goods.Path + ("/" + "Dictionaries");

                public static class CountriesDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "CountriesDictionary");

                    public static class Params {
                        public const string CountriesDictionary = "CountriesDictionary";
                    }
                }

                public static class DepartmentsDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "DepartmentsDictionary");

                    public static class Params {
                        public const string DepartmentsDictionary = "DepartmentsDictionary";
                    }
                }

                public static class GoodsDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "GoodsDictionary");

                    public static class Params {
                        public const string GoodsDictionary = "GoodsDictionary";
                    }
                }

                public static class MeasureUnitsDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "MeasureUnitsDictionary");

                    public static class Params {
                        public const string MeasureUnitsDictionary = "MeasureUnitsDictionary";
                    }
                }

                public static class StoresDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "StoresDictionary");

                    public static class Params {
                        public const string StoresDictionary = "StoresDictionary";
                    }
                }

                public static class SuppliersDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "SuppliersDictionary");

                    public static class Params {
                        public const string SuppliersDictionary = "SuppliersDictionary";
                    }
                }

                public static class WarehousesDictionary {
                    public const string Path = Pos.Goods.Dictionaries.Path + ("/" + "WarehousesDictionary");

                    public static class Params {
                        public const string WarehousesDictionary = "WarehousesDictionary";
                    }
                }
            }

            public static class Documents {
                /// <summary>
                /// Each document kind below has a plural list route and a singular child route
                /// built from it. The exceptions are GoodDocumentsJournal and PrintOfficeDocument,
                /// which have no child.
                /// </summary>
                public const string Path = Pos.Goods.Path + ("/" + "Documents");

                public static class GoodDocumentsJournal {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "GoodDocumentsJournal");
                }

                public static class InventoryDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "InventoryDocuments");

                    public static class InventoryDocument {
                        /// <summary>
                        /// At the fourth level this folds to
                        /// "Pos/Goods/Documents/InventoryDocuments/InventoryDocument".
                        /// </summary>
                        public const string Path = Pos.Goods.Documents.InventoryDocuments.Path + ("/" + "InventoryDocument");

                        public static class Params {
                            public const string InventoryDocument = "InventoryDocument";
                        }
                    }
                }

                public static class MoveDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "MoveDocuments");

                    public static class MoveDocument {
                        /// <summary>
                        /// Folds to "Pos/Goods/Documents/MoveDocuments/MoveDocument"; the RePrice,
                        /// Return, Supply and WriteOff pairs below follow the same pattern.
                        /// </summary>
                        public const string Path = Pos.Goods.Documents.MoveDocuments.Path + ("/" + "MoveDocument");

                        public static class Params {
                            public const string MoveDocument = "MoveDocument";
                        }
                    }
                }

                public static class PrintOfficeDocument {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "PrintOfficeDocument");

                    public static class Params {
                        /// <summary>
                        /// The only Params class in the Goods subtree with two keys, one for a
                        /// print form and one for JSON data.
                        /// </summary>
                        public const string PrintForm = "PrintForm";
                        public const string JsonData = "JsonData";
                    }
                }

                public static class RePriceDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "RePriceDocuments");

                    public static class RePriceDocument {
                        public const string Path = Pos.Goods.Documents.RePriceDocuments.Path + ("/" + "RePriceDocument");

                        public static class Params {
                            public const string RePriceDocument = "RePriceDocument";
                        }
                    }
                }

                public static class ReturnDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "ReturnDocuments");

                    public static class ReturnDocument {
                        public const string Path = Pos.Goods.Documents.ReturnDocuments.Path + ("/" + "ReturnDocument");

                        public static class Params {
                            public const string ReturnDocument = "ReturnDocument";
                        }
                    }
                }

                public static class SupplyDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "SupplyDocuments");

                    public static class SupplyDocument {
                        public const string Path = Pos.Goods.Documents.SupplyDocuments.Path + ("/" + "SupplyDocument");

                        public static class Params {
                            public const string SupplyDocument = "SupplyDocument";
                        }
                    }
                }

                public static class WriteOffDocuments {
                    public const string Path = Pos.Goods.Documents.Path + ("/" + "WriteOffDocuments");

                    public static class WriteOffDocument {
                        public const string Path = Pos.Goods.Documents.WriteOffDocuments.Path + ("/" + "WriteOffDocument");

                        public static class Params {
                            public const string WriteOffDocument = "WriteOffDocument";
                        }
                    }
                }
            }

            public static class Import {
                /// <summary>
                /// Import has no Params, unlike the ImportErrors route beside it.
                /// </summary>
                public const string Path = Pos.Goods.Path + ("/" + "Import");
            }

            public static class ImportErrors {
                public const string Path = Pos.Goods.Path + ("/" + "ImportErrors");

                public static class Params {
                    /// <summary>
                    /// The key text is "ExcelFormatErrors", not the member name, so anything
                    /// matching the key as a literal must use that text.
                    /// </summary>
                    public const string GoodsImportErrors = "ExcelFormatErrors";
                }
            }

            public static class Logs {
                /// <summary>
                /// Logs has three routes below it: DocumentsLog, GoodLog and SalesLog. Of these,
                /// only GoodLog declares Params.
                /// </summary>
                public const string Path = Pos.Goods.Path + ("/" + "Logs");

                public static class DocumetnsLog {
                    /// <summary>
                    /// The route folds to "Pos/Goods/Logs/DocumentsLog", while the C# member is
                    /// named DocumetnsLog and must be written that way.
                    /// </summary>
                    public const string Path = Pos.Goods.Logs.Path + ("/" + "DocumentsLog");
                }

                public static class GoodLog {
                    public const string Path = Pos.Goods.Logs.Path + ("/" + "GoodLog");

                    public static class Params {
                        /// <summary>
                        /// Key under which the good log screen receives a good.
                        /// </summary>
                        public const string Good = "Good";
                    }
                }

                public static class SalesLog {
                    public const string Path = Pos.Goods.Logs.Path + ("/" + "SalesLog");
                }
            }
        }

        public static class Help {
            public const string Path = "Pos/Help";
        }

        public static class LocalProcessing {
            /// <summary>
            /// Root of two branches, Cards and Groups, both built from this Path.
            /// </summary>
            public const string Path = "Pos/LocalProcessing";

            public static class Cards {
                /// <summary>
                /// Folds to "Pos/LocalProcessing/Cards".
                /// </summary>
                public const string Path = Pos.LocalProcessing.Path + ("/" + "Cards");

                public static class CardsDocument {
                    public const string Path = Pos.LocalProcessing.Cards.Path + ("/" + "CardsDocument");

                    public static class CardsImportErrors {
                        /// <summary>
                        /// At the fifth level this folds to
                        /// "Pos/LocalProcessing/Cards/CardsDocument/CardsImportErrors".
                        /// </summary>
                        public const string Path = Pos.LocalProcessing.Cards.CardsDocument.Path + ("/" + "CardsImportErrors");

                        public static class Params {
                            /// <summary>
                            /// The import-errors screen takes both the cards document and the
                            /// parsed data. Its CardsDocument key has the same text as the one in
                            /// the enclosing CardsDocument.Params.
                            /// </summary>
                            public const string CardsDocument = "CardsDocument";
                            public const string ParsedCardsData = "ParsedCardsData";
                        }
                    }

                    public static class Params {
                        /// <summary>
                        /// Key of the CardsDocument screen itself, one level above
                        /// CardsImportErrors.
                        /// </summary>
                        public const string CardsDocument = "CardsDocument";
                    }
                }
            }

            public static class Groups {
                /// <summary>
                /// Folds to "Pos/LocalProcessing/Groups"; its one child adds "/CardsGroupDocument".
                /// </summary>
                public const string Path = Pos.LocalProcessing.Path + ("/" + "Groups");

                public static class CardsGroupDocument {
                    public const string Path = Pos.LocalProcessing.Groups.Path + ("/" + "CardsGroupDocument");

                    public static class Params {
                        public const string CardsGroupDocument = "CardsGroupDocument";
                    }
                }
            }
        }

        public static class ModulesStateData {
            /// <summary>
            /// No Params here, while the DBaseServer and SalesServer routes declared next to it
            /// each have one.
            /// </summary>
            public const string Path = "Pos/ModulesStateData";
        }

        public static class ModulesStateDataDBaseServer {
            /// <summary>
            /// This screen and ModulesStateDataSalesServer each declare the key text
            /// "ModuleStateData", singular, while their routes use the plural segment.
            /// </summary>
            public const string Path = "Pos/ModulesStateDataDBaseServer";

            public static class Params {
                public const string ModuleStateData = "ModuleStateData";
            }
        }

        public static class ModulesStateDataSalesServer {
            public const string Path = "Pos/ModulesStateDataSalesServer";

            public static class Params {
                public const string ModuleStateData = "ModuleStateData";
            }
        }

        public static class ProblemStatuses {
            /// <summary>
            /// The segment is "Problems", not the class name ProblemStatuses.
            /// </summary>
            public const string Path = "Pos/Problems";
        }

        public static class PumpTestFilling {
            public const string Path = "Pos/PumpTestFilling";

            public static class Params {
                /// <summary>
                /// Apart from Sales, the only second-level route whose own Params holds two keys.
                /// </summary>
                public const string FuelPump = "FuelPump";
                public const string FillingTester = "FillingTester";
            }
        }

        public static class Pumps {
            public const string Path = "Pos/Pumps";

            public static class PumpParams {
                /// <summary>
                /// Folds to "Pos/Pumps/PumpParams"; despite its name, PumpParams is a route, not a
                /// Params class.
                /// </summary>
                public const string Path = Pos.Pumps.Path + ("/" + "PumpParams");
            }
        }

        public static class Sales {
            public const string Path = "Pos/Sales";

            public static class Basket {
                /// <summary>
                /// Basket has the most children in the Sales branch: CustomerOfdParams,
                /// Notification, OnlineChequeParams and UzbekCardType each fold to
                /// "Pos/Sales/Basket/" plus their own name.
                /// </summary>
                public const string Path = Pos.Sales.Path + ("/" + "Basket");

                public static class CustomerOfdParams {
                    /// <summary>
                    /// Both the customer OFD and the online cheque routes take the key text
                    /// "Basket".
                    /// </summary>
                    public const string Path = Pos.Sales.Basket.Path + ("/" + "CustomerOfdParams");

                    public static class Params {
                        public const string Basket = "Basket";
                    }
                }

                public static class Notification {
                    public const string Path = Pos.Sales.Basket.Path + ("/" + "Notification");

                    public static class Params {
                        /// <summary>
                        /// Notification takes a basket-processing key rather than the "Basket" key
                        /// its siblings use.
                        /// </summary>
                        public const string BasketProcessing = "BasketProcessing";
                    }
                }

                public static class OnlineChequeParams {
                    public const string Path = Pos.Sales.Basket.Path + ("/" + "OnlineChequeParams");

                    public static class Params {
                        public const string Basket = "Basket";
                    }
                }

                public static class Params {
                    /// <summary>
                    /// Six keys on the basket screen itself: the basket, a new basket state, and
                    /// four named as tasks for fuel purchase and for fuel or goods selection.
                    /// </summary>
                    public const string Basket = "Basket";
                    public const string CreateFuelPurchaseTask = "CreateFuelPurchaseTask";
                    public const string OpenFuelSelectorTask = "OpenFuelSelectorTask";
                    public const string OpenGoodsSelectorTask = "OpenGoodsSelectorTask";
                    public const string NewBasketState = "NewBasketState";
                    public const string SelectFuelPurchaseByPumpTask = "SelectFuelPurchaseByPumpTask";
                }

                public static class UzbekCardType {
                    /// <summary>
                    /// Folds to "Pos/Sales/Basket/UzbekCardType" and also takes the "Basket" key
                    /// text.
                    /// </summary>
                    public const string Path = Pos.Sales.Basket.Path + ("/" + "UzbekCardType");

                    public static class Params {
                        public const string Basket = "Basket";
                    }
                }
            }

            public static class Counters {
                /// <summary>
                /// Folds to "Pos/Sales/Counters", the parent of CountersEditor.
                /// </summary>
                public const string Path = Pos.Sales.Path + ("/" + "Counters");

                public static class CountersEditor {
                    public const string Path = Pos.Sales.Counters.Path + ("/" + "CountersEditor");

                    public static class Params {
                        public const string CountersEditor = "CountersEditor";
                    }
                }
            }

            public static class FuelDecomes {
                /// <summary>
                /// FuelDecomes declares no Path of its own. The inner route is a full literal, so
                /// it does not follow a change to Sales.Path.
                /// </summary>
                public static class FuelDecome {
                    public const string Path = "Pos/Sales/FuelDecomes/FuelDecome";

                    public static class Params {
                        public const string FuelDecome = "FuelDecome";
                    }
                }
            }

            public static class FuelIncomes {
                /// <summary>
                /// Same layout as FuelDecomes: no outer Path and a literal inner route.
                /// </summary>
                public static class FuelIncome {
                    public const string Path = "Pos/Sales/FuelIncomes/FuelIncome";

                    public static class Params {
                        public const string FuelIncome = "FuelIncome";
                    }
                }
            }

            public static class FuelMovement {
                /// <summary>
                /// Folds to "Pos/Sales/FuelMovement" and has no Params class.
                /// </summary>
                public const string Path = Pos.Sales.Path + ("/" + "FuelMovement");
            }

            public static class GoodsSelector {
                public const string Path = Pos.Sales.Path + ("/" + "GoodsSelector");

                public static class Params {
                    /// <summary>
                    /// The goods selector receives two keys, a basket and a goods purchase.
                    /// </summary>
                    public const string Basket = "Basket";
                    public const string GoodsPurchase = "GoodsPurchase";
                }
            }

            public static class Params {
                /// <summary>
                /// Keys on the Sales screen itself, separate from the Params classes of its child
                /// routes.
                /// </summary>
                public const string CurrentBasketListTab = "CurrentBasketListTab";
                public const string SearchQuery = "SearchQuery";
            }

            public static class RemainingFuel {
                public const string Path = Pos.Sales.Path + ("/" + "RemainingFuel");

                public static class Params {
                    /// <summary>
                    /// RemainingFuel takes a selected tank, and its editor child takes its own key.
                    /// </summary>
                    public const string SelectedTank = "SelectedTank";
                }

                public static class RemainingFuelEditor {
                    /// <summary>
                    /// Folds to "Pos/Sales/RemainingFuel/RemainingFuelEditor".
                    /// </summary>
                    public const string Path = Pos.Sales.RemainingFuel.Path + ("/" + "RemainingFuelEditor");

                    public static class Params {
                        public const string RemainingFuelEditor = "RemainingFuelEditor";
                    }
                }
            }

            public static class RetailSales {
                /// <summary>
                /// The segment is "BasketRetail", so this folds to "Pos/Sales/BasketRetail" rather
                /// than using the class name.
                /// </summary>
                public const string Path = Pos.Sales.Path + ("/" + "BasketRetail");
            }
        }

        public static class Shift {
            public const string Path = "Pos/Shift";
        }

        public static class SysInit {
            /// <summary>
            /// The segment is "SystemInit", not the class name SysInit.
            /// </summary>
            public const string Path = "Pos/SystemInit";

            public static class Params {
                /// <summary>
                /// Key under which the system init screen receives its CloseOnManagersReady
                /// argument.
                /// </summary>
                public const string CloseOnManagersReady = "CloseOnManagersReady";
            }
        }

        public static class TicketDocuments {
            public const string Path = "Pos/TicketDocuments";

            public static class TicketDocument {
                /// <summary>
                /// Folds to "Pos/TicketDocuments/TicketDocument".
                /// </summary>
                public const string Path = Pos.TicketDocuments.Path + ("/" + "TicketDocument");

                public static class Params {
                    public const string TicketDocument = "TicketDocument";
                }
            }
        }

        public static class XmlExport {
            /// <summary>
            /// Top-level route with no Params class.
            /// </summary>
            public const string Path = "Pos/XmlExport";
        }
    }
}
