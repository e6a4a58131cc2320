using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;

namespace TE3BaseLibraries
{
    /// <summary>
    /// Holds every setting of the app and the files they live in (under ./settings/, relative to
    /// the working directory). Loading and saving never throw: failures are raised through
    /// ErrorHandler, possibly off the UI thread, and the values in memory stay as they were.
    /// </summary>
    public class TE3RootSettings
    {
        /// <summary>
        /// What went wrong while loading or saving a settings file.
        /// </summary>
        public class ErrorReporter
        {
            public string ErrorMessage { get; set; }
            public string StackTrace { get; set; }
        }

        public event EventHandler<ErrorReporter> ErrorHandler;

        /// <summary>
        /// Folder of the settings files; ends with a separator so file names can be appended.
        /// </summary>
        public string rootSettingsDir = "./settings/";

        /// <summary>
        /// Template of the saved activities file, inside rootSettingsDir.
        /// </summary>
        public string saveActivitiesTemplateFile = "activitiesTemplate.txt";

        /// <summary>
        /// The JS file the OBS browser source page (forOBS3.html, beside the program) reads for
        /// the WebSocket port and the preset image count and size.
        /// </summary>
        public string overlaySettingsJSFile = "./TE3Settings.js";

        /// <summary>
        /// The same object for the whole run; loading fills it in place.
        /// </summary>
        public TE3AllSettings Settings { get; } = new TE3AllSettings();

        public TwitchUserAndToken mainTwitchAccount = new TwitchUserAndToken();
        public TwitchUserAndToken subTwitchAccount = new TwitchUserAndToken();

        /// <summary>
        /// Template copied for each operation made from files.
        /// </summary>
        public TE3Operation DefaultOperation = new TE3Operation();

        public TE3Triggers Triggers { get; }

        public TE3RootSettings()
        {
            Triggers = new TE3Triggers(this);
        }

        private string SettingsFile => rootSettingsDir + "settings.xml";
        private string MainAccountFile => rootSettingsDir + "mainTwitchAccount.xml";
        private string SubAccountFile => rootSettingsDir + "subTwitchAccount.xml";
        private string DefaultOperationFile => rootSettingsDir + "defaultOperation.xml";

        /// <summary>
        /// Reads every settings file; a missing file leaves the defaults. Also applies the saved
        /// language.
        /// </summary>
        public void LoadAllSettings()
        {
            try
            {
                Directory.CreateDirectory(rootSettingsDir);
            }
            catch (Exception ex)
            {
                Report(rootSettingsDir, ex);
            }

            TE3AllSettings loaded = LoadXml<TE3AllSettings>(SettingsFile);
            if (loaded != null)
            {
                Settings.BoolValues = loaded.BoolValues;
                Settings.DecimalValues = loaded.DecimalValues;
                Settings.StringValues = loaded.StringValues;
                Settings.NickNames = loaded.NickNames;
                Settings.CustomUserGroups = loaded.CustomUserGroups;
            }
            mainTwitchAccount = LoadAccount(MainAccountFile) ?? mainTwitchAccount;
            subTwitchAccount = LoadAccount(SubAccountFile) ?? subTwitchAccount;
            DefaultOperation = LoadXml<TE3Operation>(DefaultOperationFile) ?? DefaultOperation;
            Triggers.Load();

            L13n.SetCulture(Settings.GetSettings(Strings.LanguageSetting));
        }

        /// <summary>
        /// Writes the settings, both Twitch accounts and the default operation.
        /// </summary>
        public void SaveMainSettings()
        {
            SaveXml(SettingsFile, Settings);
            SaveAccount(MainAccountFile, mainTwitchAccount);
            SaveAccount(SubAccountFile, subTwitchAccount);
            SaveXml(DefaultOperationFile, DefaultOperation);
        }

        /// <summary>
        /// Writes the overlay's JS settings file with the current port.
        /// </summary>
        public void SaveTE3PortOnJS()
        {
            SaveOverlayJS();
        }

        /// <summary>
        /// Writes the overlay's JS settings file with the current preset image count and size.
        /// </summary>
        public void SaveTE3PresetOnJS()
        {
            SaveOverlayJS();
        }

        /// <summary>
        /// One file holds all three values, so either call leaves it complete.
        /// </summary>
        private void SaveOverlayJS()
        {
            try
            {
                string js =
                    "// Written by TanuEsa3 when General Settings closes. Read by forOBS3.html.\r\n" +
                    "var TE3Port = " + Number(Settings.GetSettings(Decimals.TE3WebSocketPort)) + ";\r\n" +
                    "var TE3PresetImageCount = " + Number(Settings.GetSettings(Decimals.PresentImageCount)) + ";\r\n" +
                    "var TE3PresetImageSize = " + Number(Settings.GetSettings(Decimals.PresentImageSize)) + ";\r\n";
                File.WriteAllText(overlaySettingsJSFile, js);
            }
            catch (Exception ex)
            {
                Report(overlaySettingsJSFile, ex);
            }
        }

        private static string Number(decimal? value)
        {
            return value.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Raises ErrorHandler; the message starts with the file concerned.
        /// </summary>
        internal void Report(string file, Exception ex)
        {
            ErrorHandler?.Invoke(this, new ErrorReporter
            {
                ErrorMessage = file + ": " + ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : ""),
                StackTrace = ex.StackTrace
            });
        }

        /// <summary>
        /// Null when the file is absent or cannot be read.
        /// </summary>
        internal T LoadXml<T>(string file) where T : class
        {
            if (!File.Exists(file)) return null;
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                Report(file, ex);
                return null;
            }
        }

        /// <summary>
        /// Serialises fully before touching the file, so a failure leaves the old file intact.
        /// </summary>
        internal bool SaveXml<T>(string file, T value)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new XmlSerializer(typeof(T)).Serialize(ms, value);
                    File.WriteAllBytes(file, ms.ToArray());
                }
                return true;
            }
            catch (Exception ex)
            {
                Report(file, ex);
                return false;
            }
        }

        /// <summary>
        /// Accounts are written with their DataContract, so only the DataMember values are kept.
        /// </summary>
        private TwitchUserAndToken LoadAccount(string file)
        {
            if (!File.Exists(file)) return null;
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    return (TwitchUserAndToken)new DataContractSerializer(typeof(TwitchUserAndToken)).ReadObject(fs);
                }
            }
            catch (Exception ex)
            {
                Report(file, ex);
                return null;
            }
        }

        private void SaveAccount(string file, TwitchUserAndToken account)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlWriter xw = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                    {
                        new DataContractSerializer(typeof(TwitchUserAndToken)).WriteObject(xw, account);
                    }
                    File.WriteAllBytes(file, ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                Report(file, ex);
            }
        }
    }
}
