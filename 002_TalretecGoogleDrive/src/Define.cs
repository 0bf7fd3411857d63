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
    }
}
