/*
 * Reads settings from the JSON file named by the first argument, or uses defaults, and prints them
 * as indented JSON.
 */
using System;
using System.IO;
using System.Text.Json;
using VIB_MQTTClient;

try
{
    var settings = args.Length > 0
        ? JsonSerializer.Deserialize<DeviceSettings>(File.ReadAllText(args[0]))
        : new DeviceSettings();
    Console.WriteLine(JsonSerializer.Serialize(settings, new JsonSerializerOptions { WriteIndented = true }));
}
catch (JsonException e)
{
    Console.Error.WriteLine(e.Message);
    // Exit code 1 means the JSON could not be parsed.
    return 1;
}
return 0;
