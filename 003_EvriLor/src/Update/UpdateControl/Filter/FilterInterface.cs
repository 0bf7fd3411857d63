using System;
using EvriLor.Update.UpdateControl.Protocol;

namespace EvriLor.Update.UpdateControl.Filter
{
    /// <summary>
    /// Picks, from a product's descriptor, the features an update brings.
    /// </summary>
    public interface FilterInterface
    {
        /// <summary>Asks the server where the files are and builds the product list. OK_Delay when the server asks to wait.</summary>
        UpdateServerResult Prepare(ProtocolBase protocol);

        ProductListBase GetProductList();

        /// <summary>The update replaces the updater itself.</summary>
        bool GetSelfUpdate();

        /// <summary>The update replaces only the updater.</summary>
        bool GetOnlySelfUpdate();

        /// <summary>Folder the descriptor and the downloaded files are in.</summary>
        String GetDirectory();

        /// <summary>Where the files of the list are downloaded from, and their key, as Prepare got them.</summary>
        String GetDownloadCDN();
        String GetDownloadKey();
    }
}
