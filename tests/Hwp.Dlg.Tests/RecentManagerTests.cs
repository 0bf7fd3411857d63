/*
 * Checks the recent-items store: each entry is stored as an XML element named after the control,
 * and lists keep their order when items are added or deleted. An element without an Item
 * attribute, or an empty string, reads back as null.
 */
using Xunit;

namespace Hwp.Dlg.Tests
{
    public class RecentManagerTests
    {
        [Fact]
        public void Entries_are_kept_as_xml_elements_named_after_the_control()
        {
            string xml = HwpDlgRecentManager.ItemToXml("Font", "Batang");
            Assert.Equal("<Font Item=\"Batang\" />", xml);
            Assert.Equal("Batang", HwpDlgRecentManager.XmlToItem(xml));
            Assert.Null(HwpDlgRecentManager.XmlToItem("<Font />"));
            Assert.Null(HwpDlgRecentManager.XmlToItem(""));
        }

        [Fact]
        public void Recent_items_skip_duplicates_and_delete_every_copy()
        {
            var manager = new HwpDlgRecentManager();
            // An array is stored as given, duplicates included.
            manager.AddItem("Find", "Word", new[] { "a", "b", "a" });
            // A single item that is already present is not added again.
            manager.AddItem("Find", "Word", "b");

            Assert.Equal(new[] { "a", "b", "a" }, manager.GetItem("Find", "Word"));

            // Deleting removes every copy, and a control with no entries counts 0.
            manager.DeleteItem("Find", "Word", "a");
            Assert.Equal(new[] { "b" }, manager.GetItem("Find", "Word"));
            Assert.Equal(0, manager.GetItemCount("Find", "Other"));
        }
    }
}
