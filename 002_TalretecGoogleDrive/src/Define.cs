namespace Talretec.GoogleDrive
{
    /// <summary>
    /// Constants of the drive component.
    /// </summary>
    static class Define
    {
        /// <summary>
        /// The id by which Drive names the root folder of "My Drive".
        /// </summary>
        public const string RootFileId = "root";

        /// <summary>
        /// The address of "My Drive" that every drive path starts with (see Util).
        /// </summary>
        public const string RootURL = "https://drive.google.com/drive";
    }
}
