// Runs each CryptoGraphy call once on made input and prints what came back. The keys are made for
// this example's own application name only; the connection string is printed, never used.
using System;
using CryptoGraphy;

namespace CryptoGraphy.Example
{
    internal static class Program
    {
        private const string CompName = "CryptoGraphyExample", AppName = "CryptoGraphy.Example";

        private static void Main()
        {
            Console.WriteLine("getMacAddress() = {0}", ConfigurationInfo.getMacAddress());
            Console.WriteLine("getSerialKey(\"{0}\") = {1}", AppName, ConfigurationInfo.getSerialKey(AppName));
            Console.WriteLine("getUnlockKey(\"{0}\") = {1}", AppName, ConfigurationInfo.getUnlockKey(AppName));

            ConfigurationInfo.SetKeyValue("Greeting", "Hello from the example", CompName, AppName);
            Console.WriteLine("SetKeyValue/GetKeyValue(\"Greeting\") = {0}", ConfigurationInfo.GetKeyValue("Greeting", CompName, AppName));

            ConfigurationInfo.DatabaseServer = "sqlhost\\example";
            ConfigurationInfo.DatabaseUserID = "example_user";
            ConfigurationInfo.DatabasePassword = "example-password";
            ConfigurationInfo.VTSHostAddress = "vts.example.com";
            ConfigurationInfo.VTSStoredLocation = "/srv/example";
            ConfigurationInfo.Save();
            foreach (string key in Enum.GetNames(typeof(ConfigurationKeys)))
                Console.WriteLine("Save, then GetKeyValue(\"{0}\") = {1}", key, ConfigurationInfo.GetKeyValue(key, "Miroto", "VTSService"));

            Console.WriteLine("CommonConnectionString = {0}", ConfigurationInfo.CommonConnectionString);
        }
    }
}
