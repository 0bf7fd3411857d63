using EvriLor.Update;
using EvriLor.Update.UpdateControl;
using EvriLor.Update.UpdateControl.Protocol.TCP;
using Microsoft.Win32;
using UpdateServerStub;
using Xunit;

namespace EvriLor.Tests
{
    /// <summary>
    /// Joining the EvriLor collection keeps these tests from running beside others that use the
    /// same registry key and TCPService's single connection.
    /// </summary>
    [Collection("EvriLor")]
    public class TCPServiceTests
    {
        private static void Open(UpdateEnvironment env)
        {
            Assert.True(TCPService.OpenServer("127.0.0.1", env.Server.Port));
        }

        [Fact]
        public void QueriesGetTheServersAnswers()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                // Delay is 0 here; with a nonzero Delay the download key and URL query answers
                // OK_Delay instead of OK.
                env.Data.Products["HOffice_2024"] = new ProductData { Project = "11", Delta = "4", Key = "k1", CdnPath = "HOffice_2024/", Delay = 0 };
                env.Data.DownFlag = true;
                env.Data.Url = @"http:\//127.0.0.1/full.exe";
                Open(env);
                try
                {
                    string project, delta, key, cdn, url;
                    int delay;
                    Assert.Equal(UpdateServerResult.OK, TCPService.GetProductUrl_Key_Version("machine-1", "HOffice_2024", "S", false, out project, out delta, out key, out cdn, out delay, 1));
                    // The relative CdnPath comes back prefixed with the server's BaseUrl, while an
                    // absolute CdnPath, as in the later tests, is returned as it stands.
                    Assert.Equal(new[] { "11", "4", "k1", env.Server.BaseUrl + "HOffice_2024/" }, new[] { project, delta, key, cdn });

                    Assert.Equal(UpdateServerResult.OK, TCPService.GetProductVersion("machine-1", "HOffice_2024", null, false, out project, out delta, out delay, 1));
                    Assert.Equal("11;4", project + ";" + delta);

                    bool force;
                    Assert.Equal(UpdateServerResult.OK, TCPService.GetDownloadKeyAndURL("machine-1", "HOffice_2024", null, null, false, out url, out key, out delay, 1, out force));
                    Assert.Equal(env.Server.BaseUrl + "HOffice_2024/", url);

                    // The plain URL request loses the backslashes of the answer.
                    url = null;
                    Assert.Equal(UpdateServerResult.OK, TCPService.GetDownloadURL("HOffice_2024", null, "11", null, ref url, 1));
                    Assert.Equal("http://127.0.0.1/full.exe", url);
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the static
                    // connection open for the next test.
                    TCPService.Close();
                }
                // Missing serial and versions go out as "1", a missing last error as "0".
                Assert.Equal("2|machine-1|HOffice_2024|1|0|0", env.Server.Requests[2]);
                // The two nulls passed to GetDownloadURL become the two "1" fields on either side
                // of the given version "11".
                Assert.Equal("1|HOffice_2024|1|11|1", env.Server.Requests[3]);
            }
        }

        [Fact]
        public void AuthorizationIsRefusedAndStored()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                Open(env);
                try
                {
                    string project, delta, key, cdn;
                    int delay;
                    // The server does not know the product: empty versions, no error.
                    Assert.Equal(UpdateServerResult.OK, TCPService.GetProductUrl_Key_Version("machine-1", "Other", "SERIAL-1", false, out project, out delta, out key, out cdn, out delay, 1));
                    // For an unknown product, project and delta come back as empty strings, not
                    // null.
                    Assert.Equal("", project + delta);
                }
                finally
                {
                    TCPService.Close();
                }
                // The refused authorization is written to the shared registry key as the string
                // "False".
                Assert.Equal("False", env.Shared("Auth"));
                // Written under the name it is read under, and sent with the next request.
                Assert.Equal("0", env.Shared("Auth_TimeStamp"));
                // The product URL, key and version query goes out as kind 4, with the serial from
                // the call, SERIAL-1, in the fourth field.
                Assert.Equal("4|machine-1|Other|SERIAL-1|1|0|0", env.Server.Requests[0]);
            }
        }

        [Fact]
        public void ReportsAreEchoed()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                Open(env);
                try
                {
                    // Each report kind has its own leading number, 5 to 8, and the boolean
                    // argument goes out as 1 or 0 in the last field.
                    Assert.Equal(UpdateServerResult.OK, TCPService.ReportNetfficeAuthStatus("machine-1", "S", "net-1", 1));
                    Assert.Equal(UpdateServerResult.OK, TCPService.ReportPatchStatus("machine-1", "A;11;3", true, 1));
                    Assert.Equal(UpdateServerResult.OK, TCPService.ReportDownloadStatus("machine-1", "A;11;3", "11;4", true, 1));
                    Assert.Equal(UpdateServerResult.OK, TCPService.ReportUpdateStatus("machine-1", "A;11;3", "11;4", false, 1));

                    // Any code other than 0 in the echo is a failure.
                    env.Data.ReportErrCode = -1;
                    Assert.Equal(UpdateServerResult.Error_Packet, TCPService.ReportPatchStatus("machine-1", "A;11;3", false, 1));
                }
                finally
                {
                    TCPService.Close();
                }
                // Only the first four requests, those of the successful reports, are compared.
                Assert.Equal(new[] { "5|machine-1|S|net-1", "6|machine-1|A;11;3|1", "7|machine-1|A;11;3|11;4|1", "8|machine-1|A;11;3|11;4|0" },
                    env.Server.Requests.GetRange(0, 4).ToArray());
            }
        }

        /// <summary>
        /// 101 and 102 have their own results, an unlisted positive code such as 7 becomes
        /// Error_Packet, and the negative code -5 gives OK. Both product queries map the codes the
        /// same way.
        /// </summary>
        [Theory]
        [InlineData(101, UpdateServerResult.Error_Bad_Serial_OR_Key)]
        [InlineData(102, UpdateServerResult.Error_User_Full)]
        [InlineData(7, UpdateServerResult.Error_Packet)]
        [InlineData(-5, UpdateServerResult.OK)]
        public void ErrorCodesMapToResults(int errCode, UpdateServerResult expected)
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                // ErrCode is the code the server sends back with this product's answer.
                env.Data.Products["A"] = new ProductData { Project = "11", Delta = "4", ErrCode = errCode };
                Open(env);
                try
                {
                    string project, delta, key, cdn;
                    int delay;
                    Assert.Equal(expected, TCPService.GetProductUrl_Key_Version("machine-1", "A", "S", false, out project, out delta, out key, out cdn, out delay, 1));
                    Assert.Equal(expected, TCPService.GetProductVersion("machine-1", "A", "S", false, out project, out delta, out delay, 1));
                }
                finally
                {
                    TCPService.Close();
                }
            }
        }

        /// <summary>
        /// The plain URL request maps 101 to Error_Bad_Serial rather than Error_Bad_Serial_OR_Key,
        /// and it takes its code from UrlErrCode rather than from a product's ErrCode.
        /// </summary>
        [Theory]
        [InlineData(101, UpdateServerResult.Error_Bad_Serial)]
        [InlineData(102, UpdateServerResult.Error_User_Full)]
        public void PlainUrlRequestMapsErrorCodes(int errCode, UpdateServerResult expected)
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Data.UrlErrCode = errCode;
                Open(env);
                try
                {
                    string url = null;
                    Assert.Equal(expected, TCPService.GetDownloadURL("A", null, "11", null, ref url, 1));
                }
                finally
                {
                    TCPService.Close();
                }
            }
        }

        [Fact]
        public void KeyAndUrlAreAskedWithoutTheUpdatersRegistryKey()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Data.Products["A"] = new ProductData { CdnPath = "http://cdn.invalid/A/", Key = "k" };
                Open(env);
                // The key is deleted only after OpenServer, so the call below must get by without
                // it. The environment's cleanup deletes with throwOnMissingSubKey set to false, so
                // the key already being gone does not fail Dispose.
                Registry.LocalMachine.DeleteSubKeyTree(Constants.HKLM_SHARED_UPDATE);
                try
                {
                    string url, key;
                    int delay;
                    bool force;
                    Assert.Equal(UpdateServerResult.OK, TCPService.GetDownloadKeyAndURL("machine-1", "A", "S", "0", false, out url, out key, out delay, 1, out force));
                    Assert.Equal("http://cdn.invalid/A/", url);
                }
                finally
                {
                    TCPService.Close();
                }
            }
        }

        [Fact]
        public void DelayIsReportedWithTheAnswer()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Data.Products["A"] = new ProductData { CdnPath = "http://cdn.invalid/A/", Key = "k", Delay = 30 };
                Open(env);
                try
                {
                    string url, key;
                    int delay;
                    bool force;
                    // A nonzero Delay turns the result into OK_Delay, while the URL and the delay
                    // are still returned.
                    Assert.Equal(UpdateServerResult.OK_Delay, TCPService.GetDownloadKeyAndURL("machine-1", "A", "S", "0", false, out url, out key, out delay, 1, out force));
                    Assert.Equal(30, delay);
                    Assert.Equal("http://cdn.invalid/A/", url);
                }
                finally
                {
                    TCPService.Close();
                }
            }
        }

        [Theory]
        [InlineData(ServerMode.Stall)]
        [InlineData(ServerMode.Drop)]
        public void ServerThatDoesNotAnswerFailsTheReceive(ServerMode mode)
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                // Stall and Drop both leave the query without a usable reply, and both surface as
                // Error_Recevie_Packet rather than as an exception.
                env.Data.Mode = mode;
                Open(env);
                try
                {
                    string project, delta;
                    int delay;
                    Assert.Equal(UpdateServerResult.Error_Recevie_Packet, TCPService.GetProductVersion("machine-1", "A", "S", false, out project, out delta, out delay, 1));
                }
                finally
                {
                    TCPService.Close();
                }
            }
        }

        [Fact]
        public void NoServerCannotBeOpened()
        {
            // Nothing is expected to listen on loopback port 1, so the open fails. Close is still
            // called and must cope with a connection that never opened.
            Assert.False(TCPService.OpenServer("127.0.0.1", 1));
            TCPService.Close();
        }
    }
}
