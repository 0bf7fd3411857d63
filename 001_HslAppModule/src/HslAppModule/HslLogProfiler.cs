/*
 * Offers one shared HslLogProfiler, created on the first GetInstance call and returned on every
 * later call, with an empty dispose pattern.
 */
using System;
namespace HslAppModule
{
    public class HslLogProfiler : IDisposable
    {
        protected HslLogProfiler()
        {
        }
        private static HslLogProfiler s_instance = null;
        public static HslLogProfiler GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new HslLogProfiler();
            }
            return s_instance;
        }
        /// <summary>
        /// Releases nothing; disposing is true when reached through the public Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
