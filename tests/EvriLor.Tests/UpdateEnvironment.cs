using System;
using System.IO;
using EvriLor.Update;
using Microsoft.Win32;
using UpdateServerStub;
using Xunit;

namespace EvriLor.Tests
{
    /// <summary>
    /// All EvriLor tests share the machine registry (Mono keeps it in files) and TCPService's one
    /// socket, so they run one at a time.
    /// </summary>
    [CollectionDefinition("EvriLor", DisableParallelization = true)]
    public class EvriLorCollection
    {
    }

    /// <summary>
    /// A stand-in update server, a download folder and a served folder, with the updater's registry
    /// key pointing at them. Disposing removes all of it.
    /// </summary>
    public sealed class UpdateEnvironment : IDisposable
    {
        public readonly StandInUpdateServer Server;
        public readonly ServerData Data = new ServerData();
        public readonly string Root;
        public readonly string Files;
        public readonly string Downloads;

        public UpdateEnvironment()
        {
            Root = Path.Combine(Path.GetTempPath(), "evrilor-test-" + Guid.NewGuid().ToString("N"));
            Files = Path.Combine(Root, "files");
            Downloads = Path.Combine(Root, "downloads");
            Directory.CreateDirectory(Files);
            Data.FilesRoot = Files;
            Server = new StandInUpdateServer(Data);

            DeleteKeys();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
            {
                key.SetValue("UpdateServer", "127.0.0.1:" + Server.Port);
                key.SetValue("Timeout", "1");
                key.SetValue("UniqueID", "machine-1");
                key.SetValue("Serial", "SERIAL-1");
                key.SetValue("DownloadTempPath", Downloads);
            }
        }

        /// <summary>Registers an installed product under the update key.</summary>
        public void Install(string product, string installVersion, string updateVersion = "130", string path = "")
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_UPDATE + "\\" + product))
            {
                key.SetValue("InstallVersion", installVersion);
                key.SetValue("UpdateVersion", updateVersion);
                key.SetValue("Path", path);
            }
        }

        public string Shared(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Constants.HKLM_SHARED_UPDATE))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>Only the updater's own keys: other parts may keep keys under Talretec too.</summary>
        private static void DeleteKeys()
        {
            Registry.LocalMachine.DeleteSubKeyTree(Constants.HKLM_UPDATE, false);
            Registry.LocalMachine.DeleteSubKeyTree(Constants.HKLM_SHARED_UPDATE, false);
        }

        public void Dispose()
        {
            Server.Dispose();
            DeleteKeys();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
