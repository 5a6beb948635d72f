namespace ZalmeLia.Code
{
    // Message texts used by the settings window (CertificateForm).
    public static class csErrMessage
    {
        public const string FileNotFoundError = "The file could not be found or read: ";
        public const string FileOpenError = "The file could not be opened.";
        public const string general = "Are you sure you want to close this window?";
    }
}
