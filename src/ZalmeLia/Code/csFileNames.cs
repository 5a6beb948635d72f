namespace ZalmeLia.Code
{
    // File dialog filters used by the settings window (CertificateForm).
    public static class csFileNames
    {
        public const string GraphicImageFiles = "Image Files (*.bmp;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
    }
}
