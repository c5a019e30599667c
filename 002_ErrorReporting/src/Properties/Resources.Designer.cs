namespace ErrorReporting.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the strings in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ErrorReporting.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ErrorPopupTitle {
            get {
                return ResourceManager.GetString("ErrorPopupTitle", resourceCulture);
            }
        }

        internal static string EventLogFileDescription {
            get {
                return ResourceManager.GetString("EventLogFileDescription", resourceCulture);
            }
        }

        internal static string FatalErrorRestartMessage {
            get {
                return ResourceManager.GetString("FatalErrorRestartMessage", resourceCulture);
            }
        }

        internal static string FilesNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("FilesNotFoundErrorMessage", resourceCulture);
            }
        }

        internal static string GatheringEventLogsMessage {
            get {
                return ResourceManager.GetString("GatheringEventLogsMessage", resourceCulture);
            }
        }

        internal static string GatheringInstalledAppsMessage {
            get {
                return ResourceManager.GetString("GatheringInstalledAppsMessage", resourceCulture);
            }
        }

        internal static string GatheringKeyStatLogsMessage {
            get {
                return ResourceManager.GetString("GatheringKeyStatLogsMessage", resourceCulture);
            }
        }

        internal static string GatheringProcessesMessage {
            get {
                return ResourceManager.GetString("GatheringProcessesMessage", resourceCulture);
            }
        }

        internal static string GatheringSystemDataMessage {
            get {
                return ResourceManager.GetString("GatheringSystemDataMessage", resourceCulture);
            }
        }

        internal static string GatheringVersionLogsMessage {
            get {
                return ResourceManager.GetString("GatheringVersionLogsMessage", resourceCulture);
            }
        }

        internal static string InstalledProgramsFileDescription {
            get {
                return ResourceManager.GetString("InstalledProgramsFileDescription", resourceCulture);
            }
        }

        internal static string InstalledProgramsFilename {
            get {
                return ResourceManager.GetString("InstalledProgramsFilename", resourceCulture);
            }
        }

        internal static string InsufficientPermissionsMessage {
            get {
                return ResourceManager.GetString("InsufficientPermissionsMessage", resourceCulture);
            }
        }

        internal static string KeyStatFileDescription {
            get {
                return ResourceManager.GetString("KeyStatFileDescription", resourceCulture);
            }
        }

        internal static string LogFileDescription {
            get {
                return ResourceManager.GetString("LogFileDescription", resourceCulture);
            }
        }

        internal static string PackageCreatedPopupTitle {
            get {
                return ResourceManager.GetString("PackageCreatedPopupTitle", resourceCulture);
            }
        }

        internal static string PackageSuccessMessage {
            get {
                return ResourceManager.GetString("PackageSuccessMessage", resourceCulture);
            }
        }

        internal static string ProcessListFileDescription {
            get {
                return ResourceManager.GetString("ProcessListFileDescription", resourceCulture);
            }
        }

        internal static string ProcessesFilename {
            get {
                return ResourceManager.GetString("ProcessesFilename", resourceCulture);
            }
        }

        internal static string StorageLocationMessage {
            get {
                return ResourceManager.GetString("StorageLocationMessage", resourceCulture);
            }
        }

        internal static string SystemDataFileDescription {
            get {
                return ResourceManager.GetString("SystemDataFileDescription", resourceCulture);
            }
        }

        internal static string SystemDataFilename {
            get {
                return ResourceManager.GetString("SystemDataFilename", resourceCulture);
            }
        }

        internal static string SystemDiagnosticFileDescription {
            get {
                return ResourceManager.GetString("SystemDiagnosticFileDescription", resourceCulture);
            }
        }

        internal static string SystemDiagnosticMessage {
            get {
                return ResourceManager.GetString("SystemDiagnosticMessage", resourceCulture);
            }
        }

        internal static string SystemDiagnosticsFilename {
            get {
                return ResourceManager.GetString("SystemDiagnosticsFilename", resourceCulture);
            }
        }

        internal static string UserCommentsFileDescription {
            get {
                return ResourceManager.GetString("UserCommentsFileDescription", resourceCulture);
            }
        }

        internal static string VersionFileDescription {
            get {
                return ResourceManager.GetString("VersionFileDescription", resourceCulture);
            }
        }
    }
}
