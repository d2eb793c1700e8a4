/*
 * Derives machine-bound license keys from the MAC address of the first IP-enabled network adapter,
 * and keeps encrypted settings in the local machine registry. Every hashing and encryption step
 * goes through one static Crypto helper whose algorithm, key and Content are shared state. Each
 * method therefore calls Clear, sets the algorithm, runs one operation and reads Content before
 * anything else uses the helper. A static constructor loads the settings from a fixed registry key
 * into a dictionary, the properties read and write that dictionary, and Save writes it back
 * encrypted.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Management;
using System.Threading;

namespace CryptoGraphy
{
  public static class ConfigurationInfo
  {
      /// <summary>
      /// RC2 key used by both Encrypt and Decrypt; values already stored in the registry decrypt
      /// only with the same key.
      /// </summary>
      static string CryptoKey = "<crypto-key>";
    /// <summary>
    /// Counts failed MAC lookups for the whole process, shared by every call to getMacAddress.
    /// </summary>
    static int counter = 0;
      /// <summary>
      /// Will be used to get MAC address of this machine
      /// </summary>
      /// <returns></returns>
    public static string getMacAddress()
    {
        // Queries WMI and returns the MacAddress of the first adapter, in enumeration order, whose
        // IPEnabled is true; returns null if none is enabled.
        try
        {

            ManagementClass mc = null;
            mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc2 = mc.GetInstances();

            foreach (ManagementObject mo in moc2)
            {

                if (Convert.ToBoolean(mo["IPEnabled"].ToString()) == true)
                {
                    return mo["MacAddress"].ToString();
                }
            }

        }
        catch
        {
            // Each failure sleeps five seconds and recurses while counter is below ten, so the
            // tenth failure (counter 10) returns null after nine retries.
            counter++;
            if (counter < 10)
            {
                Thread.Sleep(5000);
                return getMacAddress();
  
            }
            else
            {
                return null;
            }

           
        }
        return null;
    }
    /// <summary>
    /// It will provide serial key for the given system
    /// For now we are using MAC address as identification
    /// </summary>
    /// <returns></returns>
    public static string getSerialKey(string ApplicationName)
    
    {
        // Hashes MAC plus application name with SHA512 and hands that hash to the two-argument
        // overload; returns null if the helper is not a hash algorithm or hashing fails.
        TobyEmden.Security.Encryption.Crypto.Clear();
        TobyEmden.Security.Encryption.Crypto.EncryptionAlgorithm = TobyEmden.Security.Encryption.Crypto.Algorithm.SHA512;

        string retVal = null;
        if (TobyEmden.Security.Encryption.Crypto.IsHashAlgorithm)
        {
            if (TobyEmden.Security.Encryption.Crypto.GenerateHash(getMacAddress()+ApplicationName) == true)
            {
                retVal = getSerialKey(TobyEmden.Security.Encryption.Crypto.Content, ApplicationName);
            }
        }
        // Clears the shared helper again once the result has been taken.
        TobyEmden.Security.Encryption.Crypto.Clear();

        return retVal;
    }
    public static string getUnlockKey(string ApplicationName)
    {
        // The unlock key is the first half of the SHA512 hash of MAC plus application name.
        TobyEmden.Security.Encryption.Crypto.Clear();
        TobyEmden.Security.Encryption.Crypto.EncryptionAlgorithm = TobyEmden.Security.Encryption.Crypto.Algorithm.SHA512;

        string retVal = null;
        if (TobyEmden.Security.Encryption.Crypto.GenerateHash(getMacAddress()+ ApplicationName) == true)
        {
            string retValSK =null;
            retValSK = TobyEmden.Security.Encryption.Crypto.Content;

            if (retValSK.Length > 0)
            {
                // For example, a Content of 128 characters yields its first 64.
                retVal =  retValSK.Substring(0, retValSK.Length / 2);
            }
        }
        else
        {
            // On failure the exception message text is returned in place of a key.
            retVal = TobyEmden.Security.Encryption.Crypto.CryptoException.Message;
        }
        TobyEmden.Security.Encryption.Crypto.Clear();

        return retVal;
    }


    /// <summary>
    /// A machine key of 32 characters or more is cut to its first half, hashed, and the second half
    /// of that hash is returned. Given the full hash from the one-argument overload, the part
    /// hashed is the same first half that getUnlockKey returns.
    /// </summary>
    public static string getSerialKey(string MachineKey, string ApplicationName)
    {
        TobyEmden.Security.Encryption.Crypto.Clear();
        TobyEmden.Security.Encryption.Crypto.EncryptionAlgorithm = TobyEmden.Security.Encryption.Crypto.Algorithm.SHA512;
        if (MachineKey.Length >= 32) MachineKey = MachineKey.Substring(0, MachineKey.Length / 2);
        if (TobyEmden.Security.Encryption.Crypto.GenerateHash(MachineKey) == true)
        {
            MachineKey = TobyEmden.Security.Encryption.Crypto.Content;
            if (MachineKey.Length > 0)
            {
                MachineKey = MachineKey.Substring(MachineKey.Length / 2);
            }
        }
        else
        {
            // On failure the exception message is returned as the result.
            MachineKey = TobyEmden.Security.Encryption.Crypto.CryptoException.Message;
        }
        TobyEmden.Security.Encryption.Crypto.Clear();
        return MachineKey;
      
    }
    /// <summary>
    /// Content is loaded with the ciphertext, and DecryptString replaces it with the plaintext.
    /// </summary>
    private static string Decrypt(string item)
    {
            TobyEmden.Security.Encryption.Crypto.Clear();
            TobyEmden.Security.Encryption.Crypto.EncryptionAlgorithm = TobyEmden.Security.Encryption.Crypto.Algorithm.RC2;
            TobyEmden.Security.Encryption.Crypto.Key = CryptoKey;
            TobyEmden.Security.Encryption.Crypto.Content = item;
            TobyEmden.Security.Encryption.Crypto.DecryptString();
            return TobyEmden.Security.Encryption.Crypto.Content;
    }
    /// <summary>
    /// EncryptString leaves the ciphertext in Content, which is returned.
    /// </summary>
    private static string Encrypt(string item)
    {
        TobyEmden.Security.Encryption.Crypto.Clear();
        TobyEmden.Security.Encryption.Crypto.EncryptionAlgorithm = TobyEmden.Security.Encryption.Crypto.Algorithm.RC2;
        TobyEmden.Security.Encryption.Crypto.Key = CryptoKey;
        TobyEmden.Security.Encryption.Crypto.EncryptString(item);
        return TobyEmden.Security.Encryption.Crypto.Content;
    }

    #region Methods to set and retrive values stored in windows registry
    /// <summary>
    /// Will set value for the given Key
    /// Value will be encrypted before getting stored in registry
    /// </summary>
    /// <param name="Key">Name of the Requested value</param>
    /// <param name="Value">Value that we are saving</param>
    public static void SetKeyValue(string Key, string Value,string CompName,string AppName)
    {
        RegistryKey localkey;
        // CreateSubKey opens or creates Software\CompName\AppName under LocalMachine, which
        // usually needs administrator rights.
        localkey = Registry.LocalMachine.CreateSubKey("Software\\" + CompName + "\\" + AppName);
        localkey.SetValue(Key.ToString(), Encrypt(Value));
    }
    /// <summary>
    /// Will get value for the request Key
    /// Value will be decrypted before returning 
    /// </summary>
    /// <param name="Key">Name of requested value</param>
    /// <returns></returns>
    public static string GetKeyValue(string Key, string CompName, string AppName)
    {
        RegistryKey localkey;
        // A missing subkey returns an empty string. A missing value becomes an empty string
        // through Convert.ToString and is still passed to Decrypt.
        localkey = Registry.LocalMachine.OpenSubKey("Software\\" + CompName + "\\" + AppName);

        if (localkey != null)
        {
            return Decrypt(Convert.ToString(localkey.GetValue(Key)));
        }
        else
            return "";
    }
    #endregion
    #region Protected methods and properties

    /// <summary>
    /// Holds one entry per ConfigurationKeys member; the property indexers depend on every key
    /// being present.
    /// </summary>
    private static Dictionary<ConfigurationKeys, string> configurations = new Dictionary<ConfigurationKeys, string>();
    static ConfigurationInfo()
    {
        // Fills every key with an empty string first, so lookups work even when the registry key
        // is absent.
        string[] Keys = Enum.GetNames(typeof(ConfigurationKeys));
        for (int i = 0; i < Keys.Length; i++)
            configurations.Add((ConfigurationKeys)Enum.Parse(typeof(ConfigurationKeys), Keys[i]), string.Empty);

        // Fixed registry path, separate from the CompName/AppName path used by SetKeyValue and
        // GetKeyValue.
        RegistryKey LocalKey = Registry.LocalMachine.OpenSubKey("Software\\Miroto\\VTSService");
        

        if (LocalKey != null)
        {
            Keys = Enum.GetNames(typeof(ConfigurationKeys));
            for (int i = 0; i < Keys.Length; i++)
                configurations[(ConfigurationKeys)Enum.Parse(typeof(ConfigurationKeys), Keys[i])] = Decrypt(Convert.ToString(LocalKey.GetValue(Keys[i])));
        }
    }

    public static string DatabaseServer { get { return configurations[ConfigurationKeys.DatabaseServer]; } set { configurations[ConfigurationKeys.DatabaseServer] = value; } }
    public static string DatabaseUserID { get { return configurations[ConfigurationKeys.DatabaseUserID]; } set { configurations[ConfigurationKeys.DatabaseUserID] = value; } }
    public static string DatabasePassword { get { return configurations[ConfigurationKeys.DatabasePassword]; } set { configurations[ConfigurationKeys.DatabasePassword] = value; } }
    public static string VTSHostAddress { get { return configurations[ConfigurationKeys.VTSHostAddress]; } set { configurations[ConfigurationKeys.VTSHostAddress] = value; } }
    public static string VTSStoredLocation { get { return configurations[ConfigurationKeys.VTSStoredLocation]; } set { configurations[ConfigurationKeys.VTSStoredLocation] = value; } }

    /// <summary>
    /// Targets the VATS_Common database. An empty user id sets integrated security to SSPI;
    /// otherwise it is FALSE and uid/pwd are used.
    /// </summary>
    public static string CommonConnectionString { get { return string.Format("Server={0};Database={1};uid={2};pwd={3};integrated security={4};", DatabaseServer, "VATS_Common", DatabaseUserID, DatabasePassword, string.IsNullOrEmpty(DatabaseUserID) ? "SSPI" : "FALSE"); } }

    public static void Save()
    {
        RegistryKey localkey;
        // Writes every entry, empty ones included, encrypted under the same path the static
        // constructor reads.
        localkey = Registry.LocalMachine.CreateSubKey("Software\\Miroto\\VTSService");
        foreach (KeyValuePair<ConfigurationKeys, string> pair in configurations)
            localkey.SetValue(pair.Key.ToString(), Encrypt(pair.Value));
    }

    #endregion
   
}
/// <summary>
/// Member names double as registry value names, so renaming a member stops its stored value from
/// being read.
/// </summary>
public enum ConfigurationKeys
{
    DatabaseServer,
    DatabaseUserID,
    DatabasePassword,
    VTSHostAddress,
    VTSStoredLocation
}
}
