/*
 * Connects Hword to the shared office framework in two directions. Skin keys for ruler, editor
 * knob, table, cell-select and auto-scroll images are turned into full paths under the app's
 * resource directory. Incoming framework command names are mapped to Hword command names and run
 * asynchronously on the UI dispatcher, while file-id requests and chat-bot commands are handled
 * separately. Numeric action ids are resolved to HwordCommand objects and handed to an actor,
 * which is created and initialised with the command and then asked for defaults, asked to modify a
 * parameter set, or asked to execute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Hnc.Controls;
using Hnc.Office.Controls.Manager;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Actor;

namespace Hword
{
    public class HwordOfficeFramework : OfficeFramework
    {
        /// <summary>
        /// Maps a skin key to a path relative to the resource directory; it is filled once in the
        /// constructor and only read afterwards.
        /// </summary>
        private Dictionary<String, String> imageMap;
        public HwordOfficeFramework()
            : base()
        {
            imageMap = new Dictionary<String, String>();

            InitImageMap();
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so every key in this list must be unique or
        /// constructing the framework fails.
        /// </summary>
        private void InitImageMap()
        {
            //skin key ==>  path
            imageMap.Add("IDR_Engine_RulerBarTab", @"Common\ruler\ruler_bar_tab.png");
            imageMap.Add("IDR_Engine_RulerCenterTab", @"Common\ruler\ruler_center_tab.png");
            imageMap.Add("IDR_Engine_RulerDecimalTab", @"Common\ruler\ruler_decimal_tab.png");
            imageMap.Add("IDR_Engine_RulerFirstLineIndent", @"Common\ruler\ruler_first_line_indent.png");
            imageMap.Add("IDR_Engine_RulerRightIndent", @"Common\ruler\ruler_right_indent.png");
            imageMap.Add("IDR_Engine_RulerLeftIndent", @"Common\ruler\ruler_left_indent.png");
            imageMap.Add("IDR_Engine_RulerLeftResizeColumn", @"Common\ruler\ruler_left_resize_colum.png");
            imageMap.Add("IDR_Engine_RulerFirstLine", @"Common\ruler\ruler_first_line.png");
            imageMap.Add("IDR_Engine_RulerRightTab", @"Common\ruler\ruler_right_tab.png");
            imageMap.Add("IDR_Engine_RulerMoveColumn", @"Common\ruler\ruler_move_column.png");
            imageMap.Add("IDR_Engine_RulerRightResizeColumn", @"Common\ruler\ruler_right_resize_column.png");
            imageMap.Add("IDR_Engine_RulerLeftTab", @"Common\ruler\ruler_left_tab.png");
            imageMap.Add("IDR_Engine_RulerInactiveLeftTab", @"Common\ruler\ruler_inactive_left_tab.png");
            imageMap.Add("IDR_Engine_RulerInactiveRightTab", @"Common\ruler\ruler_inactive_right_tab.png");
            imageMap.Add("IDR_Engine_RulerInactiveDecimalTab", @"Common\ruler\ruler_inactive_decimal_tab.png");
            imageMap.Add("IDR_Engine_RulerInactiveCenterTab", @"Common\ruler\ruler_inactive_center_tab.png");
            imageMap.Add("IDR_Engine_RulerInactiveBarTab", @"Common\ruler\ruler_inactive_bar_tab.png");
            imageMap.Add("IDR_Engine_RulerParaStartIndent", @"Common\ruler\ruler_para_start_indent_w.png");            
            imageMap.Add("IDR_Engine_RulerInactiveParaStartIndent", @"Common\ruler\ruler_inactive_para_start_indent_w.png");
            imageMap.Add("IDR_Engine_RulerParaEndIndent", @"Common\ruler\ruler_para_end_indent_w.png");                        
            imageMap.Add("IDR_Engine_RulerInactiveParaEndIndent", @"Common\ruler\ruler_inactive_para_end_indent_w.png");
            imageMap.Add("IDR_Engine_RulerParaEndLimitIndent", @"Common\ruler\ruler_para_limit_indent_w.png");
            imageMap.Add("IDR_Engine_RulerParaStartLimitIndent", @"Common\ruler\ruler_gutter_indent.png");
            imageMap.Add("IDR_Engine_AdjustKnob", @"Common\EditorImage\AdjustKnob.png");
            imageMap.Add("IDR_Engine_EdgeKnob", @"Common\EditorImage\EdgeKnob.png");
            imageMap.Add("IDR_Engine_EdgeKnob_line", @"Common\EditorImage\EdgeKnob_line.png");
            imageMap.Add("IDR_Engine_LineKnob", @"Common\EditorImage\LineKnob.png");
            imageMap.Add("IDR_Engine_RotationKnob", @"Common\EditorImage\RotationKnob.png");
            imageMap.Add("IDR_Engine_ScaleKnob", @"Common\EditorImage\ScaleKnob.png");
            imageMap.Add("IDR_Engine_TableSelectIcon", @"Hword\Engine\TableSelectIcon.png");
            imageMap.Add("IDB_Engine_ImageEffect", @"Common\UIImage\ImageEffect.png");
            imageMap.Add("IDB_Engine_PictureNeon", @"Common\UIImage\picture_neon.png"); 
            
            imageMap.Add("IDB_CELL_SELECT", @"Common\EditorImage\SelectedCellKnob.png");
            imageMap.Add("IDB_CELL_SELECT_STRICT", @"Common\EditorImage\ConnectionSiteKnob.png");

            imageMap.Add("IDB_AUTO_SCROLL_ALL", @"Common\Scroll\scroll-a.bmp");
            imageMap.Add("IDB_AUTO_SCROLL_VER", @"Common\Scroll\scroll-v.bmp");
            imageMap.Add("IDB_AUTO_SCROLL_HOR", @"Common\Scroll\scroll-h.bmp");
        }

        public override string GetPathName(string key)
        {
            string filepath = "";
            String relativePath;
            if( imageMap.TryGetValue(key, out relativePath) )
            {
                // No separator is inserted, so ResourceDir has to end with one; for example
                // "IDB_AUTO_SCROLL_VER" yields ResourceDir followed by Common\Scroll\scroll-v.bmp,
                // and an unknown key yields an empty string.
                filepath = String.Format("{0}{1}", HwordApp.PathManager.ResourceDir, relativePath);
            }
            return filepath;
        }

        /// <summary>
        /// offficetalk 命令映射：offficetalk命令 ==> word命令
        /// </summary>
        private static readonly Dictionary<String, String> CommandMap = new Dictionary<string, string>() 
        {
            {"New", "New"},                                                            
            {"NetfficeOpen", "NetfficeOpen"},
            {"NetfficeSave", "NetfficeSave"},
            {"NetfficeSaveAs", "NetfficeSaveAs"},       //另存为
            {"UserFeedbackDlg","UserFeedbackDlg"},        //用户反馈
            {"Save","Save"},
            {"LogInNetffice", "LogInNetffice"},          //登录网盘
            {"SmartSearchPen","SmartSearchPen"},        //智搜笔
            {"StartSmartSearchPen","StartSmartSearchPen"},
            {"InsertText","InsertSmartSearchedText"},  //插入文本
            {"CancelSearchPen","CancelSearchPen"},
        };

        public override void ExecuteCommand(string commandName, string commandArgs = null)
        {            
            // Only mapped names reach the command table; every entry keeps its own name except
            // InsertText, which runs InsertSmartSearchedText.
            if (CommandMap.ContainsKey(commandName))//执行word命令
            {
                var cmd = this.Engine.FrameSite.GetCommand(CommandMap[commandName]);
                // A mapped name with no registered command is ignored without any feedback.
                if (cmd != null)
                {
                    Dictionary<string, string> args = null;
                    // Arguments are parsed into a dictionary only when text is given; otherwise
                    // the actor runs with null arguments.
                    if (!String.IsNullOrEmpty(commandArgs))
                    {
                        args = ChatBotUtil.CreateDicByText(commandArgs);
                    }
                    // The command type is left unknown here, whereas OnCommandExecute runs its
                    // command as immediate.
                    var runeArgs = new RunEventArgs(this.Engine, cmd, args, CommandType.COMMANDTYPE_UNKNOWN);

                    Application.Current.Dispatcher.BeginInvoke(new Action(() => { this.Engine.ActorManager.Run(runeArgs, null); }));
                    // 此处不要直接调用，很有可能导致实例的再次实例化引用问题。
                    // 必须异步的RT线程中调用。
                }
            }
            else
            {
                // The active frame's server file id is fed back through ExecuteCommand under the
                // name TalretecChatBot_GetNetfficeFileId, which lands in the chat-bot branch
                // below; with no active frame or no proxy, nothing is sent.
                if (commandName == "GetNetfficeFileId")
                {
                    var activeFr = HwordFrameManager.Instance.ActiveFrame;
                    if (activeFr == null || activeFr.FrameProxy == null)
                    {
                        return;
                    }
                    var fileId = activeFr.FrameProxy.GetServerFileId();
                    this.ExecuteCommand("TalretecChatBot_GetNetfficeFileId", fileId);
                }
                else if (commandName.StartsWith("TalretecChatBot_"))
                {
                    // Any other unmapped name that lacks this prefix is dropped silently.
                    ChatBotWS.ChatBotCommand(this.Engine, commandName, commandArgs);
                }

            }

        }

        public override bool Run(int actionId, Nullable<IntPtr> marker)
        {
            // An id that resolves to no command, or to one that is not an HwordCommand, gives
            // false; otherwise the app-level actor manager runs the command with the marker.
            var command = HwordApp.CommandManager.GetCommand(actionId) as HwordCommand;
            if (command == null)
            {
                return false;
            }
            return HwordApp.ActorManager.Run(command, marker);
        }

        public override bool GetDefault(int actionId, ref HncParameterSet engineSet, Nullable<IntPtr> marker)
        {
            // GetDefault, Modify and Execute share the same steps: look up the command by id,
            // create an actor through the control engine's actor manager and require IHwordActor,
            // then Init it with the command. A failure at any step ends the call early.
            var command = HwordApp.CommandManager.GetCommand(actionId) as HwordCommand;
            if (command == null)
            {
                return false;
            }
            var actor = HwordApp.ControlEngine.ActorManager.Create(command, marker) as IHwordActor;
            if (actor == null)
            {
                return false;
            }

            if (!actor.Init(command))
            {
                return false;
            }

            // The actor is asked for defaults only after a successful Init, and it receives the
            // parameter set by reference.
            return actor.GetDefault(ref engineSet);
        }

        public override int Modify(int actionId, ref HncParameterSet engineSet, Nullable<IntPtr> marker)
        {
            var command = HwordApp.CommandManager.GetCommand(actionId) as HwordCommand;
            if (command == null)
            {
                // Modify reports failure as 0 rather than false, and the caller sees that value
                // whenever the lookup, the creation or Init fails.
                return 0;
            }
            var actor = HwordApp.ControlEngine.ActorManager.Create(command, marker) as IHwordActor;
            if (actor == null)
            {
                return 0;
            }

            if (!actor.Init(command))
            {
                return 0;
            }

            return actor.Modify(ref engineSet);
        }

        public override bool Execute(int actionId, HncParameterSet engineSet, Nullable<IntPtr> marker)
        {
            var command = HwordApp.CommandManager.GetCommand(actionId) as HwordCommand;
            if (command == null)
            {
                return false;
            }
            var actor = HwordApp.ControlEngine.ActorManager.Create(command, marker) as IHwordActor;
            if (actor == null)
            {
                return false;
            }

            if (!actor.Init(command))
            {
                return false;
            }

            // Here the parameter set is passed without ref, unlike in GetDefault and Modify.
            return actor.Execute(engineSet);
        }

        public bool OnCommandExecute(string commandName)
        {
            // Looks the command up by name rather than by id and accepts any IActor, without the
            // IHwordActor check or the Init call used by the methods above.
            var command = HwordApp.CommandManager.GetCommand(commandName) as HwordCommand;
            if (command == null)
            {
                return false;
            }

            Hnc.Controls.IActor actorExec = HwordApp.ControlEngine.ActorManager.Create(command, null);
            if (actorExec == null)
                return false;

            // The actor is called directly rather than through the dispatcher, and its result is
            // returned as is.
            var args = new RunEventArgs(HwordApp.ControlEngine, command, CommandType.COMMANDTYPE_IMMEDIATE, null);
            return actorExec.Run(args);
        }
    }
}
