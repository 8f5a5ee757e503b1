// Makes PropertableDefaults.CSerializationOptions visible to the [Propertable(CSerializationOptions)] model attributes.
global using static ObraLix.Models.Configuration.PropertableDefaults;
// The result-code holders the screens and view models name are the CoreCli.ResCode enum under other names.
global using ResCodes = CoreCli.ResCode;
global using UIResCodes = CoreCli.ResCode;
global using CoreResCodes = CoreCli.ResCode;
global using ResCodesGkStatus = CoreCli.ResCode;
global using GkResults = CoreCli.ResCode;
global using CRes = CoreCli.ResCode;
global using ActionStatus = CoreCli.ResCode;
global using Res = CoreCli.ResCode;
global using GkRemainingFuelResult = CoreCli.ResCode;
global using CommonResults = CoreCli.ResCode;
global using StatusCodes_KitCommon = CoreCli.ResCode;
global using GkResultCode = CoreCli.ResCode;
global using ResultsCodesGk = CoreCli.ResCode;
global using ResDbCode = CoreCli.ResCode;
global using ResCodesBase = CoreCli.ResCode;
global using Gk2Result = CoreCli.ResCode;
global using ResultCodes = CoreCli.ResCode;
global using CommonResultCodes = CoreCli.ResCode;
global using TResCodes = CoreCli.ResCode;
global using ConfigurationInfoResultCodes = CoreCli.ResCode;
global using ShiftResults = CoreCli.ResCode;
global using GkResList = CoreCli.ResCode;
global using GkInfoEx = CoreCli.ResCode;
global using CoreResult = CoreCli.ResCode;
global using GasKitCommonResult = CoreCli.ResCode;
global using ObraLixResult = CoreCli.ResCode;
global using RentetroResults = CoreCli.ResCode;
global using GkResult = CoreCli.ResCode;
global using CommandCoreResult = CoreCli.ResCode;
global using SharedResultCode = CoreCli.ResCode;
global using ButtonResCode = CoreCli.ResCode;
global using CoreResList = CoreCli.ResCode;
global using eResCode = CoreCli.ResCode;
global using FiscalRegErrors = CoreCli.ResCode;
global using DtErrorType = CoreCli.ResCode;
global using GkCommandStatus = CoreCli.ResCode;
global using GkDataGridStatus = CoreCli.ResCode;
global using Codes = CoreCli.ResCode;
global using ErrResults = CoreCli.ResCode;
global using GkPlanMessages = CoreCli.ResCode;
// The screen, permission and problem-kind enums under the names some callers give them.
global using eUiScreens = VelveTo.Authorization.UiScreens;
global using GkAccessPermissionKind = VelveTo.AccessManager.TAccessPermissions;
global using Kinds = VelveTo.SalesManager.ProblemStatusManager.TProblemKinds;
// Callers write GkStatus.GkEvents / GkStatus.EventLevels for the status-service namespace.
global using GkStatus = ObraLix.Services.GkStatus;
