/*
 * Round-trips Packet00 messages through a two-step receive and checks that broken input is
 * refused. Receive first copies the header and reads the body length from it. It then resizes the
 * buffer and copies as much of the body as the wire holds, so a short wire leaves the data length
 * below what the header announces. One test builds a URL, key and version reply and reads back all
 * seven fields. The other test cuts or corrupts an echo packet, and gives a builder a null
 * argument.
 */
using System;
using Drameza.Server.PacketLib;
using Xunit;

namespace EvriLor.Tests
{
    public class Packet00Tests
    {
        /// <summary>Receives like TCPService: the header first, then the body after it.</summary>
        private static Packet00 Receive(byte[] wire)
        {
            Packet00 packet = new Packet00();
            packet.ClearBuf();
            packet.SetBufferSize(packet.LeadingBytesLength());
            Array.Copy(wire, packet.CommBuf, packet.LeadingBytesLength());
            packet.SetDataLength(packet.LeadingBytesLength());
            // AnalLeadingBytes reads the body length from the header alone, so only the first
            // LeadingBytesLength bytes need to be in the buffer at this point.
            int length = packet.AnalLeadingBytes();
            packet.SetBufferSize(packet.LeadingBytesLength() + length + 1);
            // Math.Min keeps the copy inside the wire. For a packet cut by two bytes, two fewer
            // body bytes are copied than the header announces, and the data length set next is two
            // short as well, which AnalCommBuf then refuses.
            Array.Copy(wire, packet.LeadingBytesLength(), packet.CommBuf, packet.LeadingBytesLength(), Math.Min(length, wire.Length - packet.LeadingBytesLength()));
            packet.SetDataLength(Math.Min(wire.Length, packet.LeadingBytesLength() + length));
            return packet;
        }

        [Fact]
        public void ReplySurvivesTheFraming()
        {
            Packet00 sent = new Packet00();
            Assert.True(sent.MakeDataURL_Key_Version_Auth("http://h/ä/", "key", "11", "4", 2, 0, 30));
            // The int at offset 4 equals the buffer length minus eight.
            Assert.Equal(sent.CommBuf.Length - 8, BitConverter.ToInt32(sent.CommBuf, 4));

            Packet00 got = Receive(sent.CommBuf);
            Assert.True(got.AnalCommBuf());
            string cdn = null, key = null, project = null, delta = null;
            int auth = 0, err = -1, delay = 0;
            Assert.True(got.GetDataURL_Key_Version_Auth(ref cdn, ref key, ref project, ref delta, ref auth, ref err, ref delay));
            // The non-ASCII character in the URL and the numbers 2, 0 and 30 must all come back
            // unchanged.
            Assert.Equal("http://h/ä/|key|11|4|2|0|30", string.Join("|", cdn, key, project, delta, auth, err, delay));

            // A reply of another kind is not read as this one.
            int echo;
            Assert.False(got.GetDataEcho(out echo));
        }

        [Fact]
        public void BrokenPacketsAreRefused()
        {
            Packet00 sent = new Packet00();
            sent.MakeDataEcho(0);

            byte[] cut = new byte[sent.CommBuf.Length - 2];
            Array.Copy(sent.CommBuf, cut, cut.Length);
            Assert.False(Receive(cut).AnalCommBuf());

            // Changing only the first byte is enough for AnalLeadingBytes to return -1 instead of
            // a length.
            byte[] badHeader = (byte[])sent.CommBuf.Clone();
            badHeader[0] = (byte)'X';
            Packet00 bad = new Packet00 { CommBuf = badHeader };
            Assert.Equal(-1, bad.AnalLeadingBytes());

            // A null second argument makes MakeDataRequestURL return false instead of building a
            // packet.
            Assert.False(new Packet00().MakeDataRequestURL("A", null, "1", "1"));
        }
    }
}
