namespace HwordDefine
{
    /// <summary>
    /// Fixed names on the Netffice drive: the folder of the space settings, and the settings
    /// archive inside it for a product version ({0}).
    /// </summary>
    public static class HwordConstant
    {
        public const string HncSpaceConfig = "HncSpaceConfig";
        public const string HncSpaceConfigPath = "Windows/{0}/Configs.zip";
    }
}
