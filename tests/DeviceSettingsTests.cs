/*
 * Checks how DeviceSettings maps to JSON: a new instance writes an empty name and every group as
 * an object, device JSON keys fill their matching members, and an out-of-range timezone raises
 * JsonException.
 */
using System.Text.Json;
using VIB_MQTTClient;
using Xunit;

public class DeviceSettingsTests
{
    [Fact]
    public void NewSettingsWriteEmptyNameAndAllGroups()
    {
        var settings = new DeviceSettings();
        // Only ssid gets a known value; the other groups are just checked to be objects rather
        // than null.
        settings.wifi.ssid = "lab";
        var json = JsonDocument.Parse(JsonSerializer.Serialize(settings)).RootElement;
        Assert.Equal("", json.GetProperty("name").GetString());
        Assert.Equal("lab", json.GetProperty("wifi").GetProperty("ssid").GetString());
        foreach (var group in new[] { "vibration", "mqtt", "ntp" })
        {
            Assert.Equal(JsonValueKind.Object, json.GetProperty(group).ValueKind);
        }
    }

    [Fact]
    public void DeviceJsonFillsFieldsFromTheirKeys()
    {
        // Keys must match member names exactly, including the mixed case of Kf_adc.
        var settings = JsonSerializer.Deserialize<DeviceSettings>(
            "{\"name\":\"vib1\",\"dRate\":5,\"Kf_adc\":7,\"uart2baud\":9600,\"vibration\":{\"scale\":0.5,\"axis\":3}," +
            "\"mqtt\":{\"host\":\"broker\",\"port\":1883},\"wifi\":{\"ssid\":\"lab\"},\"ntp\":{\"timezone\":-5}}");
        Assert.Equal("vib1", settings.name);
        Assert.Equal(5, settings.dRate);
        Assert.Equal(7, settings.Kf_adc);
        Assert.Equal(9600, settings.uart2baud);
        Assert.Equal(0.5f, settings.vibration.scale);
        Assert.Equal(3, settings.vibration.axis);
        Assert.Equal("broker", settings.mqtt.host);
        Assert.Equal(1883, settings.mqtt.port);
        Assert.Equal("lab", settings.wifi.ssid);
        Assert.Equal(-5, settings.ntp.timezone);
    }

    [Fact]
    public void TimezoneOutsideShortIsRefused()
    {
        // The test expects 40000 to fall outside timezone's range and fail rather than be clamped.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<DeviceSettings>("{\"ntp\":{\"timezone\":40000}}"));
    }
}
