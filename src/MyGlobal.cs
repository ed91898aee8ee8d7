namespace Image_Transferer
{
    /// <summary>
    /// Values shared by every form: the program's name, the lab's web API, and the FTP location,
    /// account and folders that sign-in fills.
    /// </summary>
    public static class MyGlobal
    {
        public static string AppName = "Image Transferer";
        // BaseUri ends in "/", callers append the action, such as "login" or "savealbum".
        public static string BaseUri = Properties.Settings.Default.BaseUri;
        public static string PostMethod = "POST";
        public static string FTPURL = string.Empty;
        public static string FTPUSERNAME = string.Empty;
        public static string FTPUSERPWD = string.Empty;
        public static string LABFOLDER = string.Empty;
        public static string STUDIOFOLDER = string.Empty;
        public static login login;
        public static bool Uploading = false;
        public static bool CancelUploading = false;
        // Bytes of the file being sent and bytes sent so far; timer1_Tick divides one by the other.
        public static double TotalBytes = 0;
        public static double UploadedBytes = 0;
    }
}
