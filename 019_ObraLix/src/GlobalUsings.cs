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
