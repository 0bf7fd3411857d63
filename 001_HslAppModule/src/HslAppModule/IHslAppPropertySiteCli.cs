using System.Runtime.InteropServices;

namespace HslAppModule
{
    /// <summary>
    /// Exposed to COM. Application properties the engine reads by ID; keep the member order.
    /// </summary>
    [ComVisible(true)]
    public interface IHslAppPropertySiteCli
    {
        /// <summary>
        /// The value comes back boxed; the caller unboxes it to the type of that property (an int
        /// for ID 15).
        /// </summary>
        object GetProperty(int id, int input);

        /// <summary>
        /// Writes the current property values to the registry.
        /// </summary>
        void RegWriteValue();
    }
}
