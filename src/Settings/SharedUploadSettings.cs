namespace Zalvotia.Abp.Upload.Settings
{
    public static class SharedUploadSettings
    {
        public const string GroupName = "Zalvotia.Abp.Upload";
        /// <summary>
        /// Keys derive from GroupName, e.g. "Zalvotia.Abp.Upload.UploadBasePath".
        /// </summary>
        public const string UploadBasePath = GroupName + ".UploadBasePath";
        public const string UploadBaseUrl = GroupName + ".UploadBaseUrl";
    }
}
