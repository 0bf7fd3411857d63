/*
 * Checks that each result UpdatePage can show gets a real message from
 * PageUtil.ErrorCodeToMessage. For every listed UpdateServerResult, the text must be non-empty and
 * must differ from the enum member's own name. The self-update text must also mention replacing
 * itself.
 */
using EvriLor.Update;
using EvriLor.Update.UpdateControl;
using Xunit;

namespace EvriLor.Tests
{
    public class ResultTextTests
    {
        /// <summary>Every result that UpdatePage passes to ErrorCodeToMessage or MsgDialog (and CoreCommon's abort question).</summary>
        [Fact]
        public void EveryResultThePageShowsHasItsText()
        {
            UpdateServerResult[] shown =
            {
                UpdateServerResult.OK_SelfUpdate, UpdateServerResult.UserAbortCheck, UpdateServerResult.Notice_Hwpx_File_Format_Change,
                UpdateServerResult.NO, UpdateServerResult.Error_UserAbort, UpdateServerResult.Error_Unknown_Update_Server,
                UpdateServerResult.Error_Send_Packet, UpdateServerResult.Error_Recevie_Packet, UpdateServerResult.Error_Process_Packet00,
                UpdateServerResult.Error_Packet, UpdateServerResult.Error_Bad_Serial_OR_Key, UpdateServerResult.Error_User_Full,
                UpdateServerResult.Error_Not_Enough_Diskspace, UpdateServerResult.Error_No_Exit_Update_Target,
                UpdateServerResult.Error_No_Exit_Update_Target_NoAbort, UpdateServerResult.Error_Excute_IExplore,
                UpdateServerResult.Error_Excute_IExplore_NoAbort, UpdateServerResult.Error_Cannot_Create_Update_Engnie,
            };
            foreach (UpdateServerResult result in shown)
            {
                string text = PageUtil.ErrorCodeToMessage(result);
                // Passing result.ToString() as the message names the failing member in the test
                // output.
                Assert.False(string.IsNullOrEmpty(text), result.ToString());
                // A text equal to the member name would pass the empty check, so this assertion
                // rejects that case too.
                Assert.NotEqual(result.ToString(), text);
            }
            Assert.Contains("replace itself", PageUtil.ErrorCodeToMessage(UpdateServerResult.OK_SelfUpdate));
        }
    }
}
