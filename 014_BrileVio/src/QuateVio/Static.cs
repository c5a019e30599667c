/*
 * Regular-expression pattern strings for key, fingerprint and license XML text and transfer file
 * names, plus integer error codes grouped by range.
 */
namespace QuateVio
{
    public static class Validation
    {
        /// <summary>
        /// Each of the four key patterns requires the same 8-4-4-4-12 hex digit shape in either
        /// case, and they differ only in the wrapper: none, braces, parentheses or square brackets.
        /// </summary>
        public const string ActivationKeyRegex = @"^[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}$";
        public const string TransferKeyRegex = @"^\{[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\}$";
        public const string Transfer2KeyRegex = @"^\([0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\)$";
        public const string UpdateKeyRegex = @"^\[[0-9a-fA-F]{8}(-[0-9a-fA-F]{4}){3}-[0-9a-fA-F]{12}\]$";
        /// <summary>
        /// The alternation is ungrouped, so a match needs either the opening hasp_info tag with the
        /// first group or the second group with the closing tag.
        /// </summary>
        public const string FingerPrintRegex = @"\<hasp_info\>(.*host_fingerprint.*crc=.*/host_fingerprint.*)|(.*haspscope.*haspscope.*\<c2v\>.*\</c2v\>.*)\</hasp_info\>";
        public const string RecipientInfoRegex = @"\<license_manager.*\<host_fingerprint";
        public const string V2CRegex = @"\</v2c\>.*\</hasp_info\>";
        /// <summary>
        /// One name of 1 to 160 letters, digits or underscores with at most one extension;
        /// file_1.txt matches, a.b.c does not.
        /// </summary>
        public const string TransferFileNameRegex = @"^[a-zA-Z0-9_]{1,160}(\.[a-zA-Z0-9_]{1,50})?$";
    }
    public static class ErrorCodes
    {
        public const int InvalidArgument = 1923;
        public const int KeyLoginFailed = 2014;
        public const int KeyLoginInvalid = 2015;
        public const int KeyActivationFailed = 2016;
        public const int InvalidV2C = 2017;

        public const int RehostRootNotCreated = 3000;
        public const int RehostFolderNotCreated = 3121;
        public const int RehostFileNotCreated = 3122;
        public const int RehostFileError = 3125;
        public const int RehostFolderNotFound = 3128;
        public const int RehostFileNotFound = 3129;
        public const int RehostFolderNotDeleted = 3130;

        public const int RehostFingerprintError = 3210;
        public const int RehostHoldKeyError = 3211;
        public const int RehostReleaseKeyError = 3212;

        public const int Z01FileError = 4001;
        public const int LMXFileError = 4002;
        
        public const int FileTransferError = 5001;
        public const int LicenseVerificationError = 5010;
        public const int UserAuthenticationError = 5020;
    }
}
