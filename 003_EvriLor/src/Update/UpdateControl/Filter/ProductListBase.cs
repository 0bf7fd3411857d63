using System.Collections;

namespace EvriLor.Update.UpdateControl.Filter
{
    /// <summary>
    /// The features a filter selected, in descriptor order.
    /// </summary>
    public class ProductListBase : ArrayList
    {
    }
}
