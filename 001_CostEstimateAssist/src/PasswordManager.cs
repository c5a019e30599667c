/*
 * Keeps a per-user table of provider logins keyed by provider name and stores it as an XML file
 * under the roaming application data folder. The constructor fixes the file path and loads the
 * table right away, dropping entries whose provider the repository no longer lists. Callers add or
 * replace entries in LoginEntries and must call SaveLoginEntries to write them back, since nothing
 * is saved automatically. Load and save catch every exception and only trace it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CostEstimateAssist.DataAccess;
using CostEstimateAssist.Model;

namespace CostEstimateAssist
{
    public class PasswordManager
    {
        /// <summary>
        /// Wrapper that gives XmlSerializer a root type holding a plain array, because
        /// XmlSerializer cannot serialize a Dictionary directly.
        /// </summary>
        [Serializable]
        public class PasswordSerializedData
        {
            public ProviderLogin[] Entries {get; set;}
        }

        private readonly string _passwordFile;
        private readonly EstimateProviderRepository _providerRepository;

        public Dictionary<string, ProviderLogin> LoginEntries { get; private set; }

        public PasswordManager(EstimateProviderRepository providerRepository)
        {
            LoginEntries = new Dictionary<string, ProviderLogin>();

            var appDataFolder = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);
            var alvanorDataFolder = Path.Combine(appDataFolder, "Alvanor_LLC");
            Directory.CreateDirectory(alvanorDataFolder);
            _passwordFile = Path.Combine(alvanorDataFolder, "CostEstimateLoginInfo.xml");

            _providerRepository = providerRepository;
            LoadLoginEntries();
        }

        public bool ContainsProviderEntry(string providerName)
        {
            return LoginEntries.ContainsKey(providerName);
        }

        public void AddNewEntry(string providerName)
        {
            // Replaces any existing login stored under this name with a blank one that carries
            // only the provider name.
            LoginEntries[providerName] = new ProviderLogin();
            LoginEntries[providerName].Provider = providerName;
        }

        public void SaveLoginEntries()
        {
            try
            {
                var dataContent = new PasswordSerializedData();
                dataContent.Entries = LoginEntries.Values.ToArray();

                Directory.CreateDirectory(Path.GetDirectoryName(_passwordFile));
                // Passing false overwrites the whole file, so it mirrors the current table; if
                // this fails, the error is only traced and the caller is not told.
                using (TextWriter writer = new StreamWriter(_passwordFile, false, System.Text.Encoding.UTF8))
                {
                    var serializer = new XmlSerializer(typeof(PasswordSerializedData));
                    serializer.Serialize(writer, dataContent);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Could not serialize object.\n" + e.Message);
            }
        }

        public static void removeUnsupportedProviders(EstimateProviderRepository providerRepository, Dictionary<string, ProviderLogin> listToCleanUp)
        {
            // Keys are collected first and removed afterwards, because removing from a dictionary
            // while enumerating it throws.
            List<string> providersToRemove = new List<string>();
            foreach(var providerItem in listToCleanUp)
            {
                bool foundInProviderRepo = false;
                foreach(var repoProvider in providerRepository.GetProviders())
                {
                    // The match is exact and case-sensitive, so a stored "abc" is removed when the
                    // repository lists only "Abc".
                    if (string.Compare(repoProvider.Name, providerItem.Key) == 0)
                    {
                        foundInProviderRepo = true;
                        break;
                    }
                }

                if (! foundInProviderRepo)
                {
                    providersToRemove.Add(providerItem.Key);
                }
            }
            
            foreach(string providerToRemove in providersToRemove)
            {
                listToCleanUp.Remove(providerToRemove);
            }
        }

        private void LoadLoginEntries()
        {
            try
            {
                // Add the existing entries to the dictionary
                if (File.Exists(_passwordFile))
                {
                    PasswordSerializedData dataContent;
                    using (TextReader reader = new StreamReader(_passwordFile))
                    {
                        var serializer = new XmlSerializer(typeof(PasswordSerializedData));
                        dataContent = (PasswordSerializedData)serializer.Deserialize(reader);
                    }

                    // A repeated or null provider name makes Add throw, and the catch then leaves
                    // only the entries read so far, with unsupported providers not yet removed.
                    LoginEntries.Clear();
                    foreach (ProviderLogin entry in dataContent.Entries)
                    {
                        LoginEntries.Add(entry.Provider, entry);
                    }

                    removeUnsupportedProviders(_providerRepository, LoginEntries);
                }

            }
            catch (Exception e)
            {
                // When the file is missing or unreadable, the table stays empty.
                Trace.WriteLine("Could not de-serialize object.\n" + e.Message);
            }
        }
    }
}
