/*
 * Converts document save options between the dialog and the engine. The engine keeps them in a
 * SAVEOPTION set nested inside its parameter set, while the dialog uses a flat set. The nested
 * converter copies eight options each way, mapping SaveOption ids to SaveOptionItem ids and back,
 * and copies only the items that are present. The actor installs that converter and otherwise
 * defers to the base for init and execute.
 */
using System.Text;
using System.Windows;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using Hword.Dlg;
using HwordAppModule;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 문서 설정  Actor
    /// </summary>
    class SaveOptionDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Handles the nesting: dialog items sit at the top level of their set, and engine items
        /// sit one level down in the SAVEOPTION sub-set.
        /// </summary>
        class SaveOptionParameterSetConvert : IParameterSetConverter
        {
            /// <summary>
            /// Id for the flat set that ToDlgSet creates; the actor passes 0.
            /// </summary>
            private int dlgSetId = 0;
            /// <summary>
            /// Id for the outer set that ToEngineSet creates; the actor passes its SetId.
            /// </summary>
            private int engineSetId = 0;
            private SaveOptionDlg dlg = null;

            public SaveOptionParameterSetConvert(int dlgSetId, int engineSetId, SaveOptionDlg dlg)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
                this.dlg = dlg;
            }

            /// <summary>
            /// Dlg총에서 사용하는 ParamSet으로 변환
            /// </summary>
            /// <param name="engineSet"></param>
            /// <returns></returns>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                //문서 설정 다이얼로그에서 사용하는 ParameterSet
                HncParameterSet paramSet = new HncParameterSet(this.dlgSetId);

                // An engine set without a SAVEOPTION sub-set produces an empty dialog set rather
                // than a failure.
                if (engineSet.ItemExist((int)ParameterSetId.SAVEOPTION))
                {
                    HncParameterSet saveOptionSet = engineSet.GetItemSet((int)ParameterSetId.SAVEOPTION);

                    //문서 연결
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_FILE_LINK))
                    {
                        // Boolean options travel as ints tagged TYPE_BOOLEAN. An absent item stays
                        // absent on the other side instead of getting a default value.
                        paramSet.SetInt((int)SaveOptionItem.DOCUMENT_LINK, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_FILE_LINK));
                    }
                    //문서 정보 파일
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_INFO_FILE))
                    {
                        paramSet.SetString((int)SaveOptionItem.INFO_FILE, saveOptionSet.GetString((int)SaveOption.OPT_INFO_FILE));
                    }
                    //대체글
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_INVALID_PICTURE))
                    {
                        paramSet.SetInt((int)SaveOptionItem.ALTTEXT, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_INVALID_PICTURE));
                    }
                    //문서 복구 데이터
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_HRC_FILE))
                    {
                        paramSet.SetInt((int)SaveOptionItem.HRC_FILE, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_HRC_FILE));
                    }
                    //문서 암호화
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_PASSWORD))
                    {
                        paramSet.SetInt((int)SaveOptionItem.PASSWORD, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_PASSWORD));
                    }
                    //문서 경로
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_CONDOCNAMELINK))
                    {
                        paramSet.SetInt((int)SaveOptionItem.DOCUMENT_PATH, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_CONDOCNAMELINK));
                    }
                    //파일 핸들 사용하여 저장
                    if (saveOptionSet.ItemExist((int)SaveOption.OPT_USE_COPYHANDLE))
                    {
                        paramSet.SetInt((int)SaveOptionItem.FILE_HANDLE, (int)ItemType.TYPE_BOOLEAN, saveOptionSet.GetInt((int)SaveOption.OPT_USE_COPYHANDLE));
                    }
                    if( saveOptionSet.ItemExist((int)SaveOption.OPT_CHAGNEOVERWRITE))
                    {
                        // The overwrite option is copied as a string, unlike the boolean options
                        // above.
                        paramSet.SetString((int)SaveOptionItem.OVERWRITE, saveOptionSet.GetString((int)SaveOption.OPT_CHAGNEOVERWRITE));
                    }

                    // The sub-set fetched from the engine set is disposed once all its values have
                    // been copied out.
                    saveOptionSet.Dispose();
                    saveOptionSet = null;
                }

                return paramSet;
            }

            /// <summary>
            /// 엔진에서 사용하는 ParamSet으로 변환
            /// </summary>
            /// <param name="dlgSet"></param>
            /// <returns></returns>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                // The outer set always gets a SAVEOPTION sub-set, attached under that sub-set's
                // own id, even when the dialog set holds none of the items.
                HncParameterSet paramSet = new HncParameterSet(this.engineSetId);

                //문서 설정
                HncParameterSet saveOptionSet = new HncParameterSet((int)ParameterSetId.SAVEOPTION);
                paramSet.SetItemSet(saveOptionSet.GetSetID(), saveOptionSet);

                //문서 연결
                if (dlgSet.ItemExist((int)SaveOptionItem.DOCUMENT_LINK))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.DOCUMENT_LINK);
                    saveOptionSet.SetInt((int)SaveOption.OPT_FILE_LINK, (int)ItemType.TYPE_BOOLEAN, value);
                }
                //문서 정보 파일
                if (dlgSet.ItemExist((int)SaveOptionItem.INFO_FILE))
                {
                    string path = dlgSet.GetString((int)SaveOptionItem.INFO_FILE);
                    saveOptionSet.SetString((int)SaveOption.OPT_INFO_FILE, path);
                }
                //대체글
                if (dlgSet.ItemExist((int)SaveOptionItem.ALTTEXT))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.ALTTEXT);
                    saveOptionSet.SetInt((int)SaveOption.OPT_INVALID_PICTURE, (int)ItemType.TYPE_BOOLEAN, value);
                }
                //문서 복구 데이터
                if (dlgSet.ItemExist((int)SaveOptionItem.HRC_FILE))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.HRC_FILE);
                    saveOptionSet.SetInt((int)SaveOption.OPT_HRC_FILE, (int)ItemType.TYPE_BOOLEAN, value);
                }
                //문서 암호화
                if (dlgSet.ItemExist((int)SaveOptionItem.PASSWORD))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.PASSWORD);
                    saveOptionSet.SetInt((int)SaveOption.OPT_PASSWORD, (int)ItemType.TYPE_BOOLEAN, value);
                }
                //문서 경로
                if (dlgSet.ItemExist((int)SaveOptionItem.DOCUMENT_PATH))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.DOCUMENT_PATH);
                    saveOptionSet.SetInt((int)SaveOption.OPT_CONDOCNAMELINK, (int)ItemType.TYPE_BOOLEAN, value);
                }
                //파일 핸들 사용하여 저장
                if (dlgSet.ItemExist((int)SaveOptionItem.FILE_HANDLE))
                {
                    int value = dlgSet.GetInt((int)SaveOptionItem.FILE_HANDLE);
                    saveOptionSet.SetInt((int)SaveOption.OPT_USE_COPYHANDLE, (int)ItemType.TYPE_BOOLEAN, value);
                }
                // The overwrite option goes back as a string, mirroring ToDlgSet.
                if (dlgSet.ItemExist((int)SaveOptionItem.OVERWRITE))
                {
                    string str = dlgSet.GetString((int)SaveOptionItem.OVERWRITE);
                    saveOptionSet.SetString((int)SaveOption.OPT_CHAGNEOVERWRITE, str);
                }
                saveOptionSet.Dispose();
                saveOptionSet = null;

                return paramSet;
            }
        }

        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
           // The dialog set id is 0 and the engine set id is the actor's SetId; the cast expects
           // Dlg to be a SaveOptionDlg.
           return new SaveOptionParameterSetConvert(0, SetId, (SaveOptionDlg)this.Dlg);
        }

        protected override bool OnInit(HwordCommand command)
        {
            if (!base.OnInit(command))
            {
                return false;
            }

            return true;
        }

        protected override bool OnExecute(HncParameterSet set)
        {
            // The base result is ignored and true is returned, so execute reports success whatever
            // the base reports.
            base.OnExecute(set);

            return true;
        }
    }
}
