// Makes PropertableDefaults.CSerializationOptions visible to the [Propertable(CSerializationOptions)] model attributes.
global using static ObraLix.Models.Configuration.PropertableDefaults;
