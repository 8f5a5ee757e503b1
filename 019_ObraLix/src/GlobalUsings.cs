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
// Callers write GkStatus.GkEvents / GkStatus.EventLevels for the status-service namespace.
global using GkStatus = ObraLix.Services.GkStatus;
