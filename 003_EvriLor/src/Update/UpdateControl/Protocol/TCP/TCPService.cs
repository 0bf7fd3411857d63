/*
 * Talks to an update server over one TCP connection held in static fields. OpenServer connects
 * that connection, SetAccept adopts a socket from elsewhere, and Close releases it. Each public
 * request method builds a Packet00 request, pushes it out with SendPacket and reads the reply with
 * ReceivePacket. Both are polled every 100 ms until they finish or until timeout × 10 polls have
 * passed. The reply is then parsed into out values and an UpdateServerResult. Because the socket
 * is non-blocking, partial progress is carried between polls in the caller's offset and
 * restLength, and a connection must be open before any request method runs.
 */
using System;
using System.Windows;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Microsoft.Win32;

namespace EvriLor.Update.UpdateControl.Protocol.TCP
{
	// TCP로 Http Adress 받기.
	class TCPService
	{
		#region 상수

		private const int READ_BUFFER_SIZE = 5120;  // 5KB

		#endregion

		#region 멤버 변수

		private string m_url;              // URL

		/// <summary>
		/// The single connection used by every request method, whether set by OpenServer or
		/// SetAccept; it is static, so all instances and callers share it.
		/// </summary>
		private static Socket socket;    // Socket
		/// <summary>
		/// True only after a connect actually succeeded or a socket was adopted; Close checks it
		/// before touching the socket.
		/// </summary>
		private static bool isOpened;
		/// <summary>
		/// Marks a socket handed in through SetAccept, which Close must leave open because its
		/// owner is elsewhere.
		/// </summary>
		private static bool isAccepted;

		/// <summary>
		/// Static and only ever set to true here, so once a NORESULT auth reply is seen, later
		/// failure replies in the same process no longer write Auth = "False".
		/// </summary>
		private static bool AuthisTrue;

		#endregion

		#region 생성자

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="url"> URL </param>
		public TCPService(string url)
		{
			// Resetting isOpened here resets the shared static flag, not per-instance state.
			m_url = url;
			isOpened = false;
		}

		/// <summary>
		/// 소멸자
		/// </summary>
		~TCPService()
		{
			// Close works on the static socket, so finalizing any instance releases whichever
			// connection the class currently holds.
			Close();
		}

		#endregion

		#region 메서드

		/// <summary>
		/// 소켓을 연다.
		/// </summary>
		/// <param name="server"> 서버 주소 </param>
		/// <param name="port"> 서버 포트 번호 </param>
		/// <returns> 성공 여부 </returns>
		static public bool OpenServer(string server, int port)
		{
			// Any DNS failure returns false before the flags or the socket are touched, so an
			// earlier connection's state stays as it was.
			IPHostEntry IPHost;

			// 서버인 경우...
			try { IPHost = Dns.GetHostEntry(server); }
			catch { return false; }

			// Only the first resolved IPv4 address is tried, on an IPv4 socket.
			IPAddress ipv4Address = Array.Find(IPHost.AddressList, a => a.AddressFamily == AddressFamily.InterNetwork);
			if (ipv4Address == null)
				return false;
			// The port is taken as given; a value outside 0..65535 makes the IPEndPoint
			// constructor throw out of this method.
			IPEndPoint serverEP = new IPEndPoint(ipv4Address, port);

			bool ret = true;

			// Both flags are cleared before connecting, so a failed connect leaves the class in
			// the closed state and Close will not try to close it.
			isOpened = false;
			isAccepted = false;

			// Connect runs while the socket is still in its default blocking mode; the switch to
			// non-blocking comes only after the connect attempt.
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			try
			{
				ret = true;
				socket.Connect(serverEP);
			}
			catch (SocketException)
			{
				ret = false;
			}

			// ret alone is not enough; isOpened is set only when the socket reports it is
			// connected.
			if (ret && socket.Connected)
			{
				isOpened = true;
			}

			// From here on Send and Receive never wait; when no progress is possible they throw
			// WSAEWOULDBLOCK, which Net_SendBuf and Net_RecvBuf turn into 0 so the polling loops
			// retry.
			socket.Blocking = false;

			// The result reflects only whether Connect threw; callers should treat false as "no
			// usable connection".
			return ret;
		}

		/// <summary>
		/// Adopts a socket created elsewhere; setting isAccepted means Close will reset the flags
		/// but leave this socket open for its owner to close.
		/// </summary>
		static public void SetAccept(Socket sock)
		{
			socket = sock;
			isAccepted = true;
			isOpened = true;

			socket.Blocking = false;
		}

		/// <summary>
		/// 소켓을 닫는다.
		/// </summary>
		static public void Close()
		{
			// Only a socket opened by OpenServer is closed; an adopted one is left alone, and the
			// flags are cleared in both cases.
			if (isAccepted == false)
			{
				if (isOpened && socket.Connected)
				{
					socket.Close();
				}
			}

			// Clearing both flags here means a later Close call does nothing until OpenServer or
			// SetAccept runs again.
			isAccepted = false;
			isOpened = false;
		}

		/// <summary>
		/// 제품과 현재 버전을 통해 업데이트 URL을 전달 받는다.
		/// </summary>
		/// <param name="product"> 비교할 제품 이름 </param>
		/// <param name="lastUpdate"> 현재 버전 정보 </param>
		/// <param name="url"> 업데이트 할 파일에 대한 URL 정보 </param>
		/// <returns> 성공 여부 </returns>
		static public UpdateServerResult GetDownloadURL(
				string product,
				string lastUpdate,
				string productVersion,
				string pidKey,
				ref string url,
				int timeout)
		{
			// Counts 100 ms polls; with timeout given in seconds, timeout * 10 polls is roughly
			// that many seconds of waiting per phase (send, then receive).
			int timecheck = 0;

			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// 정보 설정.
			if (lastUpdate == null)
				lastUpdate = "1";

			// Null inputs are replaced with "1" so the request builder always gets a string; empty
			// strings are passed through unchanged here.
			if (productVersion == null)
				productVersion = "1";

			if (pidKey == null)
				pidKey = "1";

			// A false result means the request could not be encoded into the packet, and nothing
			// has been sent yet.
			if (packet.MakeDataRequestURL(product, pidKey, productVersion, lastUpdate) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int offset = 0;
			int restLength = 0;

			// The first call sizes the send from the packet; each later call continues at offset.
			// NO means bytes are still pending, so the loop sleeps and tries again.
			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				// For example, with timeout = 5 the 50th retry gives up after about 5 s of
				// sleeping and turns the pending state into a send error.
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			// SendPacket itself returns only OK, NO or Error_Send_Packet, so after the loop
			// anything else here is OK.
			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			// The same packet object is reused for the reply, so offset and restLength must
			// restart from zero for the receive phase.
			offset = 0;
			restLength = 0;

			// Receive state carried across polls: 0 while the leading header is being read, 1
			// while the body is being read.
			int recvStatus = 0;

			// The receive loop shares the same timeout budget rule as the send loop but counts
			// from zero again, so each phase gets its own timeout.
			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리 => URL 획득하기.
			int errCode = 0;
			bool downFlag = false;

			// downFlag reports whether the server offers a download, and errCode carries a
			// server-side refusal; url is written through the caller's ref.
			if (packet.GetDataUpdateURL(ref downFlag, ref url, ref errCode) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// Server codes 101 and 102 get their own results; any other positive code becomes a
			// generic packet error. Zero or negative means no error.
			if (errCode > 0)
			{
				switch (errCode)
				{
					case 101:
						return UpdateServerResult.Error_Bad_Serial;

					case 102:
						return UpdateServerResult.Error_User_Full;

					default:
						return UpdateServerResult.Error_Packet;
				}
			}

			// Here NO is a final answer meaning "no download offered", unlike its "not finished
			// yet" meaning inside the send and receive loops.
			if (downFlag == false)
			{
				return UpdateServerResult.NO;
			}

			url = url.Replace("\\", string.Empty);

			return UpdateServerResult.OK;
		}

		/// <summary>
		/// Same send, receive and parse sequence as GetDownloadURL, but the reply also carries an
		/// encoding key, a force-update flag and a delay in seconds, and a positive delay is
		/// reported as OK_Delay.
		/// </summary>
		static public UpdateServerResult GetDownloadKeyAndURL(
				string uniqueID,
				string product,
				string serial,
				string lastError,
				bool noWait,
				out string url,
				out string encodingKey,
				out int delayTime,
				int timeout,
				out bool forceUpdate)
		{
			int timecheck = 0;

			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// All out parameters are given values first, so every early return leaves them empty,
			// zero or false.
			url = string.Empty;
			encodingKey = string.Empty;

			delayTime = 0;
			forceUpdate = false;

			if (string.IsNullOrEmpty(lastError) == true)
				lastError = "0";

			// Unlike GetDownloadURL, empty strings are replaced too: an empty or null lastError
			// becomes "0" and serial becomes "1".
			if (string.IsNullOrEmpty(serial) == true)
				serial = "1";

			UpdateLog.WriteLog(true, string.Format("TCPService.GetDownloadKeyAndURL(). uniqueID: {0}", uniqueID), UpdateServerResult.OK);

			// The key is opened read-only and used only for its full path string, which
			// Registry.SetValue accepts as the key name for the writes below; if the key is
			// absent, nothing is written.
			RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\Talretec\Shared\TalretecUpdate");

			if (packet.MakeDataRequestURLKeyFF(uniqueID, product, serial, lastError, noWait) == false)
			{
				if (regKey != null)
					Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"ErrCode", "", RegistryValueKind.String);

				UpdateLog.WriteLog(true, string.Format("TCPService.GetDownloadKeyAndURL(). packet.MakeDataRequestURLKeyFF() => false"), UpdateServerResult.OK);
				return UpdateServerResult.Error_Process_Packet00;
			}
			// The ErrCode registry value is set to an empty string whether or not building the
			// request succeeded.
			if (regKey != null)
				Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"ErrCode", "", RegistryValueKind.String);

			// 패킷 보내기.
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리 => URL 획득하기.
			int errCode = 0;
			int delay = 0;

			// url and encodingKey are filled through ref, so on a false return they may hold
			// partial values from the parser.
			if (packet.GetDataUpdateURLKeyFF(ref url, ref encodingKey, ref forceUpdate, ref errCode, ref delay) == false)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.GetDownloadKeyAndURL(). packet.GetDataUpdateURLKeyFF() => false, errCode={0}", errCode), UpdateServerResult.OK);
				return UpdateServerResult.Error_Process_Packet00;
			}

			// Unlike GetDownloadURL, code 101 maps to Error_Bad_Serial_OR_Key here.
			if (errCode > 0)
			{
				switch (errCode)
				{
					case 101:
						return UpdateServerResult.Error_Bad_Serial_OR_Key;

					case 102:
						return UpdateServerResult.Error_User_Full;

					default:
						return UpdateServerResult.Error_Packet;
				}
			}

			// delayTime is copied out only after the error checks pass, so on a server error the
			// caller still sees 0.
			delayTime = delay;

			// Backslashes are stripped before the delay check, so an OK_Delay result still carries
			// a cleaned URL.
			url = url.Replace("\\", string.Empty);

			// Any positive delay, for example 30, returns OK_Delay with delayTime = 30 instead of
			// plain OK.
			if (delayTime > 0)
			{
				return UpdateServerResult.OK_Delay;
			}

			return UpdateServerResult.OK;
		}

		/// <summary>
		/// Asks the server for the current project and delta values for a product, using the same
		/// send, receive and parse steps. The parser writes delayTime directly, so it can be set
		/// even when errCode leads to an error result.
		/// </summary>
		static public UpdateServerResult GetProductVersion(
				string uniqueID,
				string product,
				string serial,
				bool noWait,
				out string project,
				out string delta,
				out int delayTime,
				int timeout)
		{
			int timecheck = 0;

			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			project = string.Empty;
			delta = string.Empty;
			delayTime = 0;

			// Only null is replaced; an empty serial is sent as is.
			if (serial == null)
				serial = "1";

			if (packet.MakeDataRequestProductVersion(uniqueID, product, serial, noWait) == false)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.GetProductVersion(). packet.MakeDataRequestProductVersion() => false"), UpdateServerResult.OK);
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리 => URL 획득하기.
			int errCode = 0;

			// project, delta and delayTime are written by ref straight into the caller's out
			// variables.
			if (packet.GetDataProductVersion(ref project, ref delta, ref errCode, ref delayTime) == false)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.GetProductVersion(). packet.GetDataProductVersion() => false"), UpdateServerResult.OK);
				return UpdateServerResult.Error_Process_Packet00;
			}

			if (errCode > 0)
			{
				switch (errCode)
				{
					case 101:
						return UpdateServerResult.Error_Bad_Serial_OR_Key;

					case 102:
						return UpdateServerResult.Error_User_Full;

					default:
						return UpdateServerResult.Error_Packet;
				}
			}

			return UpdateServerResult.OK;
		}

		/// <summary>
		/// Combines the version query with CDN path, encoding key and an auth exchange. It sends
		/// the auth timestamp stored in the registry and, unless UpdateMain.m_IsChecker is set,
		/// writes the server's auth verdict back to the same registry key before the error code is
		/// examined.
		/// </summary>
		static public UpdateServerResult GetProductUrl_Key_Version(
				string uniqueID,
				string product,
				string serial,
				bool noWait,
				out string project,
				out string delta,
				out string encodingKey,
				out string cdnPath,
				out int delayTime,
				int timeout)
		{
			int timecheck = 0;

			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			project = string.Empty;
			delta = string.Empty;
			encodingKey = string.Empty;
			cdnPath = string.Empty;

			delayTime = 0;

			// The auth protocol version is fixed at 1; time_stamp stays 0 when the key or its
			// Auth_TimeStamp value is absent.
			int auth_ver = 1;
			int time_stamp = 0;         // Auth value Time Stamp(second )

			RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\Talretec\Shared\TalretecUpdate");
			if (regKey != null)
			{
				if (regKey.GetValue("Auth_TimeStamp") != null)
				{
					// The stored value is read as text and parsed, so a non-numeric value makes
					// Convert.ToInt32 throw out of this method.
					time_stamp = Convert.ToInt32(regKey.GetValue("Auth_TimeStamp").ToString());
				}
			}

			if (serial == null)
				serial = "1";

			// The registry timestamp read above is sent to the server together with auth_ver and
			// the request fields.
			if (packet.MakeDataRequestURL_Key_Version_Auth(uniqueID, product, serial, auth_ver, time_stamp, noWait) == false)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.GetProductVersion(). packet.MakeDataRequestProductVersion() => false"), UpdateServerResult.OK);
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리 => URL 획득하기.
			int errCode = 0;
			int auth_response = 0;

			// Here a parser exception becomes Error_Packet, which is kept separate from a plain
			// false return, reported as Error_Process_Packet00.
			try
			{
				if (packet.GetDataURL_Key_Version_Auth(ref cdnPath, ref encodingKey, ref project, ref delta, ref auth_response, ref errCode, ref delayTime) == false)
				{
					UpdateLog.WriteLog(true, string.Format("TCPService.GetProductVersion(). packet.GetDataProductVersion() => false"), UpdateServerResult.OK);
					return UpdateServerResult.Error_Process_Packet00;
				}
			}
			catch (Exception exp)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.GetProductVersion(). packet.GetDataProductVersion() => false, And Exception : " + exp.ToString()), UpdateServerResult.OK);
				return UpdateServerResult.Error_Packet;
			}

			// Logged after parsing, before any registry write or error-code check, so the raw
			// server answer is recorded even for failing replies.
			UpdateLog.WriteLog(string.Format("MakeDataRequestURL_Key_Version_Auth cdnPath == {0}, project == {1}, delta == {2}, auth_response == {3}, errCode == {4}", cdnPath, project, delta, auth_response, errCode), "");

			int iSec = 0;

			DateTime prevTime = DateTime.Now;
			TimeSpan ts = DateTime.Now - prevTime;
			iSec = Convert.ToInt32(ts.TotalSeconds);

			// Auth state is written to the registry only when m_IsChecker is false.
			if (!UpdateMain.m_IsChecker)   // MainUpdate 
			{
				switch (auth_response)
				{
					case (int)UpdateMain.AuthResult.OK: //0
						break;

					// NORESULT writes Auth = "True" plus a timestamp and sets the static
					// AuthisTrue, which keeps later failure replies in this process from writing
					// "False".
					case (int)UpdateMain.AuthResult.NORESULT:  //1 Release doNot setting values
						Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"Auth", "True", RegistryValueKind.String);
						Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"Auth_TimeStamp", iSec, RegistryValueKind.DWord);
						AuthisTrue = true;
						break;

					// The three failure kinds share one path: Auth becomes "False" only if no
					// NORESULT was seen earlier in this process, while the timestamp is written
					// every time.
					case (int)UpdateMain.AuthResult.Fail_6times:   //2
					case (int)UpdateMain.AuthResult.Fail_100times: //3
					case (int)UpdateMain.AuthResult.Hdd_Nothing: //5
						if (AuthisTrue == false)
						{
							Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"Auth", "False", RegistryValueKind.String);
						}
						Microsoft.Win32.Registry.SetValue(regKey.ToString(), @"Auth_TimeStamp", iSec, RegistryValueKind.DWord);   //리셋
						break;
					default:
						break;
				}
			}

			// The error code is checked only after the registry updates, so a reply with both an
			// auth verdict and an error still records the verdict.
			if (errCode > 0)
			{
				switch (errCode)
				{
					case 101:
						return UpdateServerResult.Error_Bad_Serial_OR_Key;

					case 102:
						return UpdateServerResult.Error_User_Full;

					default:
						return UpdateServerResult.Error_Packet;
				}
			}

			return UpdateServerResult.OK;
		}

		/// <summary>
		/// 데이터 패킷 전송
		/// </summary>
		/// <param name="packet00"> 가이드 패킷, 해당 패킷 내부에 보낼 데이터 가지고 있어야 함. </param>
		/// <param name="first"> 처음 패킷 보내는 경우 true, 이어 보내는 경우 false </param>
		/// <param name="offset"> 버퍼 오프셋 </param>
		/// <param name="restLength"> 보내야 할 나머지 버퍼 길이 </param>
		/// <returns> 업데이트 서버 결과 </returns>
		static private UpdateServerResult SendPacket(
				ref Drameza.Server.PacketLib.Packet00 packet00,
				bool first,
				ref int offset,
				ref int restLength)
		{
			// 처음인 경우...
			if (first)
			{
				// The total byte count is fixed on the first call only; later calls rely on the
				// caller keeping offset and restLength between polls.
				restLength = packet00.GetDataLength();

				if (restLength <= 0)
				{
					return UpdateServerResult.Error_Send_Packet;
				}
			}

			// A partial send is normal on a non-blocking socket: for a 300-byte packet, a first
			// send of 200 leaves offset 200 and restLength 100 and returns NO; the next call sends
			// the last 100 and returns OK.
			int sendLength = Net_SendBuf(socket, packet00.CommBuf, offset, restLength);
			if (sendLength < 0)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// A would-block result arrives as 0, which leaves offset and restLength unchanged and
			// yields NO.
			offset += sendLength;
			restLength -= sendLength;

			if (restLength > 0)
			{
				return UpdateServerResult.NO;
			}

			return UpdateServerResult.OK;
		}

		/// <summary>
		/// 데이터 패킷 수신
		/// </summary>
		/// <param name="packet00"> 가이드 패킷, 해당 패킷 내부에 데이터를 받음. </param>
		/// <param name="first"> 처음인 경우 true, 이어서 받는 경우 false </param>
		/// <param name="offset"> 버퍼 오프셋 </param>
		/// <param name="restLength"> 받아야 할 나머지 버퍼 길이 </param>
		/// <param name="recvStatus"> 수신 상태 </param>
		/// <returns> 업데이트 서버 결과 </returns>
		static private UpdateServerResult ReceivePacket(
				ref Drameza.Server.PacketLib.Packet00 packet00,
				bool first,
				ref int offset,
				ref int restLength,
				ref int recvStatus)
		{
			// 처음인 경우...
			if (first)
			{
				// The first call sizes the buffer for just the leading header; LeadingBytesLength
				// supplies that fixed size and the buffer is cleared around the query.
				packet00.ClearBuf();
				restLength = packet00.LeadingBytesLength();
				packet00.ClearBuf();

				if (packet00.SetBufferSize(restLength) == false)
				{
					UpdateLog.WriteLog(true, string.Format("TCPService.ReceivePacket(). packet00.SetBufferSize() == false"), UpdateServerResult.OK);
					return UpdateServerResult.Error_Recevie_Packet;
				}
			}

			// Bytes always land at offset, so the header and the body follow each other in one
			// buffer.
			int recvLength = Net_RecvBuf(socket, ref packet00.CommBuf, offset, restLength);
			if (recvLength < 0)
			{
				UpdateLog.WriteLog(true, string.Format("TCPService.ReceivePacket(). Net_RecvBuf() == {0} < 0", recvLength), UpdateServerResult.OK);
				return UpdateServerResult.Error_Recevie_Packet;
			}

			offset += recvLength;
			restLength -= recvLength;

			// The packet's data length is kept equal to the bytes received so far, which the
			// header and body parsers then read.
			packet00.SetDataLength(offset);

			if (restLength > 0)
			{
				return UpdateServerResult.NO;
			}

			// 수신 상태에 따라 처리 진행
			if (recvStatus == 0)
			{
				// Once the header is complete, its parsed value gives the body length; zero or
				// less is treated as a broken reply.
				int length = packet00.AnalLeadingBytes();

				if (length <= 0)
				{
					UpdateLog.WriteLog(true, string.Format("TCPService.ReceivePacket(). packet00.AnalLeadingBytes() == {0} <= 0", length), UpdateServerResult.OK);
					return UpdateServerResult.Error_Recevie_Packet;
				}

				// The buffer grows to hold header plus body plus one spare byte: with an 8-byte
				// header and a 100-byte body, that is 109 bytes.
				if (packet00.SetBufferSize(offset + length + 1) == false)
				{
					UpdateLog.WriteLog(true, string.Format("TCPService.ReceivePacket(). packet00.SetBufferSize() == false"), UpdateServerResult.OK);
					return UpdateServerResult.Error_Recevie_Packet;
				}

				// offset is not reset, so the body is read into the buffer right after the header.
				restLength = length;

				recvStatus++;

				// NO is returned even though the header is done, so the caller's loop keeps
				// polling for the body.
				return UpdateServerResult.NO;
			}
			else if (recvStatus == 1)
			{
				// With the body complete, the whole buffer is parsed into the packet's fields,
				// which the Get* methods then read.
				if (packet00.AnalCommBuf() == false)
				{
					UpdateLog.WriteLog(true, string.Format("TCPService.ReceivePacket(). packet00.AnalCommBuf() == false"), UpdateServerResult.OK);
					return UpdateServerResult.Error_Recevie_Packet;
				}

				return UpdateServerResult.OK;
			}

			// Reached only if recvStatus is neither 0 nor 1, which ReceivePacket itself never
			// sets.
			UpdateLog.WriteLog(true, string.Format("End TCPService.ReceivePacket()"), UpdateServerResult.OK);
			return UpdateServerResult.Error_Recevie_Packet;
		}

		/// <summary>
		/// 네트워크 데이터 수신
		/// </summary>
		/// <param name="sock"> 소켓 </param>
		/// <param name="buf"> 버퍼 </param>
		/// <param name="idx"> 버퍼 인덱스 </param>
		/// <param name="n"> 버퍼 길이 </param>
		/// <returns> -1 : 에러, 0 : No_Data, 받은 길이 </returns>
		private static int Net_RecvBuf(
				Socket sock,
				ref Byte[] buf,
				int idx,
				int n)
		{
			// Receive on the non-blocking socket returns the byte count; a return of 0 from
			// Receive and WSAEWOULDBLOCK both come back as 0, so ReceivePacket sees no progress
			// and its caller retries.
			try
			{
				return sock.Receive(buf, idx, n, SocketFlags.None);
			}
			catch (SocketException e)
			{
				int errCode = e.ErrorCode;
				if (errCode == 10035) // WSAEWOULDBLOCK
				{
					return 0;
				}

				// Other socket errors come back as the negated native code, for example 10054
				// gives -10054, so any negative value is a failure.
				return -errCode;
			}
			catch (ObjectDisposedException)
			{
				return -1;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// 네트워크 데이터 송신 - 이미 데이터가 버퍼에 담긴 상태.
		/// </summary>
		/// <param name="sock"> 소켓 </param>
		/// <param name="buf"> 버퍼 </param>
		/// <param name="idx"> 버퍼 인덱스 </param>
		/// <param name="n"> 버퍼 길이 </param>
		/// <returns> -1 : 에러, 0 : deferred, 보낸 길이 </returns>
		private static int Net_SendBuf(
				Socket sock,
				Byte[] buf,
				int idx,
				int n)
		{
			// Same conventions as Net_RecvBuf: bytes sent, 0 when the send would block, or a
			// negative value on any failure.
			try
			{
				return sock.Send(buf, idx, n, SocketFlags.None);
			}
			catch (SocketException e)
			{
				// 10035 : WSAEWOULDBLOCK.

				int errCode = e.ErrorCode;
				if (errCode == 10035) // WSAEWOULDBLOCK
				{
					return 0;
				}

				return -errCode;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		static public UpdateServerResult ReportNetfficeAuthStatus(
				string uniqueID,
				string serial,
				string netfficeID,
				int timeout)
		{
			// The four Report methods share one shape: build a report packet, send and receive it
			// with the timeout loops, then read only an echo error code from the reply.
			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// 정보 설정.
			if (packet.MakeDataReportNetfficeLoginStatus(uniqueID, serial, netfficeID) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int timecheck = 0;
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리.
			int errCode;

			if (packet.GetDataEcho(out errCode) == false)
			{
				return UpdateServerResult.Error_Packet;
			}

			// Unlike the fetch methods, any nonzero code here, including 101 or 102, maps to
			// Error_Packet.
			if (errCode != 0)
			{
				return UpdateServerResult.Error_Packet;
			}

			return UpdateServerResult.OK;
		}

		static public UpdateServerResult ReportPatchStatus(
				string uniqueID,
				string curPatch,
				bool needPatch,
				int timeout)
		{
			// The packet carries the current patch and whether a patch is needed; the reply is
			// only checked for an echo error code.
			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// 정보 설정.
			if (packet.MakeDataReportPatchStatus(uniqueID, curPatch, needPatch) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int timecheck = 0;
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리.
			int errCode;

			if (packet.GetDataEcho(out errCode) == false)
			{
				return UpdateServerResult.Error_Packet;
			}

			if (errCode != 0)
			{
				return UpdateServerResult.Error_Packet;
			}

			return UpdateServerResult.OK;
		}

		static public UpdateServerResult ReportDownloadStatus(
				string uniqueID,
				string curPatch,
				string newPatch,
				bool downStatus,
				int timeout)
		{
			// The packet carries the current and new patch names and the download outcome; only
			// the echo error code is read back.
			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// 정보 설정.
			if (packet.MakeDataReportDownloadStatus(uniqueID, curPatch, newPatch, downStatus) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int timecheck = 0;
			int offset = 0;
			int restLength = 0;

			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리.
			int errCode;

			if (packet.GetDataEcho(out errCode) == false)
			{
				return UpdateServerResult.Error_Packet;
			}

			if (errCode != 0)
			{
				return UpdateServerResult.Error_Packet;
			}

			return UpdateServerResult.OK;
		}

		static public UpdateServerResult ReportUpdateStatus(
			string uniqueID,
			string curPatch,
			string newPatch,
			bool downStatus,
			int timeout)
		{
			// Same as ReportDownloadStatus but built by MakeDataReportUpdateStatus; its flag
			// argument is still named downStatus.
			Drameza.Server.PacketLib.Packet00 packet = new Drameza.Server.PacketLib.Packet00();

			// 정보 설정.
			if (packet.MakeDataReportUpdateStatus(uniqueID, curPatch, newPatch, downStatus) == false)
			{
				return UpdateServerResult.Error_Process_Packet00;
			}

			// 패킷 보내기.
			int timecheck = 0;
			int offset = 0;
			int restLength = 0;
			// 보낸 패킷에 대한 정오 확인.
			UpdateServerResult result = SendPacket(ref packet, true, ref offset, ref restLength);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Send_Packet;
					break;
				}
				Thread.Sleep(100);
				result = SendPacket(ref packet, false, ref offset, ref restLength);
			}

			if (result == UpdateServerResult.Error_Send_Packet)
			{
				return UpdateServerResult.Error_Send_Packet;
			}

			// 패킷 받기.
			timecheck = 0;
			offset = 0;
			restLength = 0;

			int recvStatus = 0;

			// 받은 응답값에 대한 정오 확인. 정확히 받았다면 다음 단계로.
			result = ReceivePacket(ref packet, true, ref offset, ref restLength, ref recvStatus);
			while (result == UpdateServerResult.NO)
			{
				timecheck++;
				if (timecheck == (timeout * 10))
				{
					result = UpdateServerResult.Error_Recevie_Packet;
					break;
				}
				Thread.Sleep(100);
				result = ReceivePacket(ref packet, false, ref offset, ref restLength, ref recvStatus);
			}

			if (result == UpdateServerResult.Error_Recevie_Packet)
			{
				return UpdateServerResult.Error_Recevie_Packet;
			}

			// 패킷 처리.
			int errCode;

			// 받은 가이드para에서 errcode를 가져옴.
			if (packet.GetDataEcho(out errCode) == false)
			{
				return UpdateServerResult.Error_Packet;
			}

			if (errCode != 0)
			{
				return UpdateServerResult.Error_Packet;
			}

			return UpdateServerResult.OK;
		}
		#endregion
	}
}
