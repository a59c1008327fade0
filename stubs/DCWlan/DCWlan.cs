// Stand-in for the wireless adapter driver's .NET API (a device, not rebuilt here): the event,
// status and profile types that the program uses, and a profile store kept in a file.
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Win32_NetworkAdapter's NetConnectionStatus values. Declared outside any namespace, where
/// LANStateHelper finds it.
/// </summary>
public enum MediaConnectState
{
    Connected = 2
}

namespace Atheros.DCWlan
{
    public enum DCEventType
    {
        None, InfJoin, InfLeft, Associating, Associated, Authenticating, Connected, Disconnecting,
        Disconnected, RadioChange, Error, ScanComplete, ScanFailure, ConnectStart, ConnectComplete,
        ConnectFailure, ProfileChange, Report, AuthenticateSuccess, AuthenticateFiled, ScanForROM,
        AdapterInserted, AdapterRemoved, AdapterFunctionInsereted, AdapterFunctionRemoved,
        AdapterMediaDisconnected
    }

    public class DCEventArgs : EventArgs
    {
        public DCEventType type;
        public string description;
    }

    public enum DCConnectionStatus
    {
        Invalid, Disconnected, Associated, Authenticated, Lease, InfConnection
    }
}

namespace Pritebex.DCWlan
{
    public enum DCNetworkType
    {
        CLIENT, ADHOC
    }

    public class DCProfile
    {
        public string profileName = "";
        public string ssid = "";
        public bool autoConnect;
        public DCNetworkType networkType;
    }

    /// <summary>
    /// The driver's profile store, kept in DCProfiles.txt in the current folder, a line a profile.
    /// Each call writes one line to standard output.
    /// </summary>
    public class DCApiHelper
    {
        const string StoreFile = "DCProfiles.txt";

        public DCProfile GetProfile(string name)
        {
            DCProfile found = Load().Find(p => p.profileName == name);
            Report("GetProfile", found ?? new DCProfile { profileName = name });
            return found;
        }

        /// <summary>Stores the profile, in place of a stored one of the same name.</summary>
        public void AddProfile(DCProfile profile)
        {
            Report("AddProfile", profile);
            Store(profile);
        }

        public void RenameProfile(string oldName, string newName)
        {
            List<DCProfile> profiles = Load();
            DCProfile found = profiles.Find(p => p.profileName == oldName);
            if (found != null)
            {
                found.profileName = newName;
                Save(profiles);
            }
            Report("RenameProfile from '" + oldName + "'", found ?? new DCProfile { profileName = newName });
        }

        /// <summary>
        /// Stands for the driver's advanced-settings dialog: stores the profile as handed in, as
        /// that dialog does on OK.
        /// </summary>
        public void EditProfile(ref DCProfile profile, IntPtr owner)
        {
            Report("EditProfile", profile);
            Store(profile);
        }

        void Store(DCProfile profile)
        {
            List<DCProfile> profiles = Load();
            profiles.RemoveAll(p => p.profileName == profile.profileName);
            profiles.Add(profile);
            Save(profiles);
        }

        static void Report(string call, DCProfile p)
        {
            Console.WriteLine("{0} name={1} ssid={2} networkType={3} autoConnect={4}",
                call, p.profileName, p.ssid, p.networkType, p.autoConnect);
        }

        static List<DCProfile> Load()
        {
            List<DCProfile> profiles = new List<DCProfile>();
            if (!File.Exists(StoreFile))
                return profiles;
            foreach (string line in File.ReadAllLines(StoreFile))
            {
                string[] f = line.Split('\t');
                profiles.Add(new DCProfile
                {
                    profileName = f[0],
                    ssid = f[1],
                    networkType = (DCNetworkType)Enum.Parse(typeof(DCNetworkType), f[2]),
                    autoConnect = bool.Parse(f[3])
                });
            }
            return profiles;
        }

        static void Save(List<DCProfile> profiles)
        {
            File.WriteAllLines(StoreFile, profiles.ConvertAll(p =>
                p.profileName + "\t" + p.ssid + "\t" + p.networkType + "\t" + p.autoConnect));
        }
    }
}
