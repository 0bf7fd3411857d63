/*
 * Runs Hangul-to-Hanja conversion for the caret or selection through the active frame's marker
 * proxy. After a DRM check it starts a conversion session and handles three early statuses. It
 * then loops over the Hangul found, showing a dictionary dialog for each word and converting or
 * skipping it. Every path after StartHangulConvertion calls EndHangulConvertion before returning.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using HwordAppModule;


namespace Hword.Actor.Edit
{
	/// 한자입력
	internal class HanjaNamesDicDlgActor : IActor, IDisposable
	{
		public HanjaNamesDicDlgActor()
		{
		}

		public bool Run( RunEventArgs args )
		{
			if( !HwordApp.ControlEngine.FrameSite.CheckDRMExecute( args.Command, null ) )
			{
				return false;
			}

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy proxy = frame.Marker;

			// 한글 한자 변환 시작.
			HwordDefine.HangulHanjaConvertStatus nRet = (HwordDefine.HangulHanjaConvertStatus)proxy.StartHangulConvertion();
			if( nRet == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_NONE )
			{
				proxy.EndHangulConvertion();
				return false;
			}

			// 변경할 한글이 없을 경우 처리
			if( nRet == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_NO_CHARACTERS )
			{
				HwordApp.Framework.ErrorMessageUsingKey( "IDS_NoCharToReplaceHanja", "IDS_APP_TITLE" );
				proxy.EndHangulConvertion();
				return false;
			}

			// 캐럿 옆 글자가 한자인 경우
			if( nRet == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET_HANJA )
			{
				// When the character at the caret is already Hanja, the session is closed and the
				// ConvertKoreanDlg command runs instead. It gets true in AddedDatas, and its
				// result is returned.
				proxy.EndHangulConvertion();
				var convertKoreanArgs
					= new RunEventArgs(
						HwordApp.ControlEngine,
						HwordApp.CommandManager.GetCommand( "ConvertKoreanDlg" ),
						CommandType.Excute );
				convertKoreanArgs.AddedDatas.Add( true ); // isConvertHangulToHanja
				return HwordApp.ActorManager.Run( convertKoreanArgs, null );
			}

			// 선택 영역에서 첫번째 한글을 찾은 경우 변환 문서창 오픈
			DlgFactory factory	= new DlgFactory( HwordApp.ControlEngine );
			string sCurHangul	= null;
			int nReplaceCount	= 0;
			bool bNextHanjaSameWord = false;

			while( ( sCurHangul = proxy.GetCurrentHangul( true ) ) != null )
			{
				++nReplaceCount;
				// When bNextHanjaSameWord is set, a multi-character word is cut to its first
				// character, so a two-syllable word offers only its first syllable.
				if( sCurHangul.Length == 1 )
				{
					bNextHanjaSameWord = false;
				}
				else
				{
					if( bNextHanjaSameWord == true )
					{
						sCurHangul = sCurHangul.Substring( 0, 1 );
					}
				}

				ParameterSetDlg dlg	= null;
				/// 일반한글
				bool bJamo			= proxy.IsCurrentHangulJamo();
				// Jamo results get no dialog, so dlg stays null and the loop ends at the final
				// break.
				if( bJamo == false )
				{
					dlg = factory.Create("HanjaNamesDicDlg");
					if( dlg == null )
						break;

					var set	= new HncParameterSetModule.HncParameterSet( 16397 );
					set.SetString( 40961, sCurHangul ); // 한글

					// Item 40967 is 0 only for HANGUL_HANJA_CARET and 1 for every other status.
					bool bConvertCurrPosIsKorean	= nRet == HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET ? false : true;
					set.SetInt( 40967, 2, Convert.ToInt32( bConvertCurrPosIsKorean ) );
					dlg.Set = set;
				}

				if( dlg != null )
				{
					if( dlg.ShowDialog() == true )
					{
						// 변환 대화 상자에서 무시를 누르거나 대화 상자를 닫기~
						string sHanja = null;
						// A confirmed dialog without item 40962 means no Hanja was chosen, so the
						// current word is skipped rather than converted.
						if( dlg.Set.ItemExist( 40962 ) == true )
						{
							sHanja = dlg.Set.GetString( 40962 );

							int nPar = 0;
							proxy.ConvertCurrentHangulTo( nPar, sHanja );
						}
						else
						{
							proxy.SkipCurrentHangul( bNextHanjaSameWord );
						}

						// Only a non-caret conversion moves on to the next Hangul; a caret
						// conversion stops after one word. A cancelled dialog falls through to
						// Dispose and break.
						if ( nRet != HwordDefine.HangulHanjaConvertStatus.HANGUL_HANJA_CARET )
						{
							continue;
						}

						break;
					}
				}

				if( dlg != null )
					dlg.Dispose();
				dlg = null;

				break;
			}

			// nReplaceCount counts loop passes, so the not-found message appears only when the
			// first GetCurrentHangul call returns null.
			if( nReplaceCount == 0 )
			{
				HwordApp.Framework.ErrorMessageUsingKey( "IDS_HANJA_FIND_ERR", "IDS_APP_TITLE" );
			}

			proxy.EndHangulConvertion();

			return true;
		}


		public void Dispose()
		{
		}
	}
}
