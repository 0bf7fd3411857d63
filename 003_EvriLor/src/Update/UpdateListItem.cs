namespace EvriLor.Update
{
    /// <summary>
    /// One row of the update list: a product header (Product set) or one of its features.
    /// </summary>
    public class UpdateListItem
    {
        public string Product { get; set; }
        public int Complete { get; set; }
        public string Feature { get; set; }
        public string Version { get; set; }
        public string Descript { get; set; }

        /// <summary>Product the feature row belongs to.</summary>
        public string m_Name;
    }
}
