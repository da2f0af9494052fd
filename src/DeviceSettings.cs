/*
 * Holds a device's configuration as mutable properties, with the vibration, MQTT, Wi-Fi and NTP
 * settings grouped in nested classes beside three top-level integers. The constructor creates each
 * group object, so a new instance can be read or filled in at any depth without first checking
 * those members for null.
 */
namespace VIB_MQTTClient
{
    public class DeviceSettings
    {
        public string name { get; set; }
        /// <summary>
        /// Unlike name, this stays null on a new instance because the constructor does not set it;
        /// the string properties in the nested classes likewise start as null.
        /// </summary>
        public string firmware { get; set; }
        public Vibration vibration { get; set; }
        public MQTT mqtt { get; set; }
        public WIFI wifi { get; set; }
        public NTP ntp { get; set; }
        public int dRate { get; set; }
        public int uart2baud { get; set; }
        public int Kf_adc { get; set; }

        // Constructor to initialize the nested objects
        public DeviceSettings()
        {
            name = "";
            wifi = new WIFI();
            mqtt = new MQTT();
            ntp = new NTP();
            vibration = new Vibration();
        }

        // Nested classes for each JSON object
        public class Vibration
        {
            public int samplerate { get; set; }
            public int samplesize { get; set; }
            public int axis { get; set; }
            public int subsample { get; set; }
            public int window { get; set; }
            public float scale { get; set; }
        }

        public class MQTT
        {
            public string host { get; set; }
            public int port { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string topic { get; set; }
            public int interval { get; set; }
            public int msg { get; set; }
        }

        public class WIFI
        {
            public string ssid { get; set; }
            public string password { get; set; }
            public int adjust { get; set; }
            public int wifibaud { get; set; }
        }

        public class NTP
        {
            public string host { get; set; }
            public int port { get; set; }
            /// <summary>
            /// Being a short, timezone can only hold values from -32768 to 32767.
            /// </summary>
            public short timezone { get; set; }
            public int rtcctrim { get; set; }
            public int rtccadj { get; set; }
        }
    }
}
