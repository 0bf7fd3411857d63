/*
 * Parses command-line arguments into a shell command kind, a few flags and a list of typed string
 * values. ExecuteParsing walks the arguments in order. Arguments starting with '/' or '-' go to
 * ParseCommandLineParam, which either sets the shell command and flags or, for "o_<key><value>"
 * forms, records a typed value. Bare arguments are positional and are typed by the
 * OldCommandMappings row of whatever ShellCommand is current at that moment. The path and printer
 * properties read the recorded values back by type, so a switch must come before the bare
 * arguments it should govern.
 */
using System;
using System.Collections.Generic;

namespace Talretec.Static
{
    public class CommandParser
    {
        /// <summary>
        /// Pairs an option key text with the value type it records; only
        /// ParseCommandLineParamOption reads it.
        /// </summary>
        private class CommandMapping
        {
            public string itemStr;
            public CommandType item;
            public CommandMapping(string itemStr, CommandType item)
            {
                this.itemStr = itemStr;
                this.item = item;
            }
        }

        /// <summary>
        /// Keys for "/o_&lt;key&gt;&lt;value&gt;" options. A key matches only right after "o_", so
        /// "p:" does not match "pn:", "pp:" or "pf:".
        /// </summary>
        private CommandMapping[] CommandMappings = new CommandMapping[]
        {
            new CommandMapping("p:", CommandType.FilePath),
            new CommandMapping("o:", CommandType.OutputPath),
            new CommandMapping("pn:", CommandType.PrinterName),
            new CommandMapping("pdr:", CommandType.PrinterDriver),
            new CommandMapping("pp:", CommandType.PrinterPort),
            new CommandMapping("pf:", CommandType.PrintFootnote),
        };

        /// <summary>
        /// One parsed value: its type and its text with double quotes removed. Several items may
        /// share a type, such as multiple file paths.
        /// </summary>
        public class CommandItem
        {
            public CommandType Type { get; set; }
            public string Data { get; set; }

            public CommandItem(CommandType type, string data)
            {
                this.Type = type;
                this.Data = data;
            }
        }

        /// <summary>
        /// 셸 명령의 종류를 정의한다.
        /// </summary>
        public enum ShellCommandType
        {
            FileNew = 0,        //! FileNew
            FileOpen = 1,       //! FileOpen
            FilePrint = 2,      //! FilePrint
            FilePrintTo = 3,    //! FilePrintTo

            FileDDE = 4,        //! 사용안함
            AppRegister = 5,    //! AppRegister
            AppUnregister = 6,  //! AppUnregister
            appEmbedded = 7,    //! appEmbedded        1: Embedding 2: 입력 명령줄에 나타나는 단일 인수에 따라 DDE 또는 파일 새로 만들기입니다.
            appAutomated = 8,   //! appAutomated       1: Automation == "Automation"
            FilePrintFootNote = 9,		//! 미주 제거인쇄 커멘드FilePrintFootNote
            FilePrintFootNoteTo = 10,   //! 미주 제거인쇄 커멘드FilePrintFootNoteTo

            PrintPdfEx = 11,		//! XPS를 PDF로 변환하여 저장
            FileVfs = 12,     //! 가상문서
            FileTempleteOpen = 13,        //! 서식마당 여는 명령

            /// <summary>
            /// End equals the number of rows in OldCommandMappings (14, indexes 0 to 13), and
            /// ParseCommandLineParamOld refuses any ShellCommand at or above it.
            /// </summary>
            End = 14,//! 타입의 종류, 끝
            CommandParserCount = 15,
        }

        public enum CommandType
        {
            /// <summary>
            /// None in a mapping row marks a position that takes no value, and a bare argument
            /// landing there is dropped.
            /// </summary>
            None = -1,

            FilePath = 0,
            PrinterName = 1,
            PrinterDriver = 2,
            PrinterPort = 3,
            PrintFootnote = 4,
            OutputPath = 5,
        }

        /// <summary>
        /// For one shell command, gives the value type of each of up to four positional arguments,
        /// by position.
        /// </summary>
        private class OldCommandMapping
        {
            public CommandType[] args;
            public OldCommandMapping(
                CommandType arg1,
                CommandType arg2,
                CommandType arg3,
                CommandType arg4)
            {
                // Always four slots, so positional index 4 and above falls outside every row.
                args = new CommandType[] { arg1, arg2, arg3, arg4 };
            }
        }

        /// <summary>
        /// Filled in argument order, so first-match lookups return the earliest value of a type.
        /// </summary>
        private IList<CommandItem> CommandItems;
        /// <summary>
        /// Starts as FileNew and becomes FileOpen once any argument is present. Each later command
        /// switch overwrites it, so the last switch wins, apart from the Embedding rule.
        /// </summary>
        public ShellCommandType ShellCommand { get; private set; }
        public string SourcePath
        {
            // Returns the first FilePath value, or an empty string when none was given.
            get { return GetParameter(CommandType.FilePath); }
        }

        public string[] SourcePaths
        {
            // Returns all FilePath values in argument order, or an empty array when none.
            get { return GetParameters(CommandType.FilePath); }
        }

        public string PrinterName
        {
            get { return GetParameter(CommandType.PrinterName); }
        }

        public string PrinterDriver
        {
            get { return GetParameter(CommandType.PrinterDriver); }
        }

        public string PrinterPort
        {
            get { return GetParameter(CommandType.PrinterPort); }
        }

        public string PrintFootnote
        {
            get { return GetParameter(CommandType.PrintFootnote); }
        }

        public string OutputPath
        {
            get { return GetParameter(CommandType.OutputPath); }
        }

        /// <summary>
        /// Starts true and is cleared by the print, n, register, unregister, Embedding, Automation
        /// and pdf switches.
        /// </summary>
        public bool ShowLogo { get; private set; }
        /// <summary>
        /// Set true by the register, unregister, Embedding, Automation and pdf switches; "n" sets
        /// it false.
        /// </summary>
        public bool OleAction { get; private set; }
        public bool RegisterShellFileType { get; private set; }    //! 셸 확장자 Hwp, HwpDoc, Hwt를 레지스트리에 등록한다.
        public bool PrintDefaultSetting { get; set; } // 한글프린팅을 사용해 인쇄할때 현재 출력물 정보 무시하고 defalut설정으로 출력하도록 함

        /// <summary>
        /// Indexed by (int)ShellCommand, so the row order must match the ShellCommandType values 0
        /// to 13. For example, under FilePrintTo (3) the bare arguments "a.hwp P1 drv port" become
        /// FilePath, PrinterName, PrinterDriver and PrinterPort.
        /// </summary>
        private OldCommandMapping[] OldCommandMappings = new OldCommandMapping[]
        {
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),				    //! FileNew					= 0
		new OldCommandMapping(CommandType.FilePath,  CommandType.FilePath    , CommandType.FilePath    , CommandType.FilePath),		    //! FileOpen					= 1
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),	    	    //! FilePrint				= 2
		new OldCommandMapping(CommandType.FilePath,  CommandType.PrinterName , CommandType.PrinterDriver, CommandType.PrinterPort),     //! FilePrintTo				= 3
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),	        //! FileDDE					= 4
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),		    //! AppRegister				= 5
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),            //! AppUnregister			= 6
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),            //! appEmbedded				= 7
		new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),		    //! appAutomated				= 8
        new OldCommandMapping(CommandType.FilePath,  CommandType.PrintFootnote, CommandType.None        , CommandType.None),      //! FilePrintFootNote		= 9
        new OldCommandMapping(CommandType.FilePath,  CommandType.PrinterName , CommandType.PrintFootnote, CommandType.None),      //! FilePrintFootNoteTo		= 10
        new OldCommandMapping(CommandType.FilePath,  CommandType.OutputPath, CommandType.None, CommandType.None),      //! PrintPdfEx             = 11
        new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),           //! FileVfs					= 12
        new OldCommandMapping(CommandType.FilePath,  CommandType.None        , CommandType.None        , CommandType.None),           //! FileTempleteOpen = 13
        };

        /// <summary>
        /// The defaults describe a plain start: new document, logo shown, no OLE action and no
        /// registration.
        /// </summary>
        public CommandParser()
        {
            this.ShellCommand = ShellCommandType.FileNew;
            this.ShowLogo = true;
            this.OleAction = false;
            this.RegisterShellFileType = false;
            this.PrintDefaultSetting = false;
            this.CommandItems = new List<CommandItem>();
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }
        private bool disposed = false;
        /// <summary>
        /// Guarded by the disposed flag, so repeated calls do nothing; only the managed item list
        /// is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;

            if (disposing)
            { //! managed members

                if (CommandItems != null)
                {
                    CommandItems.Clear();
                    CommandItems = null;
                }
            }
            disposed = true;
        }

        #endregion


        /// <summary>
        /// 커멘드를 파싱한다.
        /// 예 : CommandParser cmd = new CommandParser();
        /// 예 : cmd.ExecuteParsing(args);
        /// </summary>
        /// <param name="args"></param>
        public virtual void ExecuteParsing(string[] args)
        {
            // Counts only bare arguments, so switches placed between them do not shift positions.
            int DataCount = 0;

            // 파일을 등록을 여러 개 할 수 있도록 개선한다.
            // ShellCommand가 넘어 오지 않을 시에는 파일 열기도 하도록
            if (args.Length > 0)
            {
                // Any argument at all changes the default to FileOpen before switches are read. A
                // lone path therefore opens it, and a later switch can still override this.
                this.ShellCommand = ShellCommandType.FileOpen;
            }

            foreach (string arg in args)
            {
                // Empty arguments are skipped without using up a position.
                if (arg.Length == 0)
                {
                    continue;
                }
                else if (arg[0] == '/' || arg[0] == '-')
                {
                    // The prefix is dropped, so "/pt" and "-pt" both reach the switch parser as
                    // "pt".
                    string Param = arg.Substring(1);
                    ParseCommandLineParam(Param);
                }
                else
                {
                    string Param = arg.Substring(0);
                    // The position is taken before incrementing, so the first bare argument is 0.
                    // For example, "a.hwp /p b.hwp" records a.hwp as FilePath under FileOpen, but
                    // b.hwp lands at position 1 of the FilePrint row, which is None, so it is
                    // dropped.
                    ParseCommandLineParamOld(DataCount++, Param);
                }
            }
        }

        /// <summary>
        /// 한 종류의 문서만 동작하며 몇가지 처리후 프로세스가 종료되는지 여부를 확인한다.
        /// </summary>
        /// <returns>specifiesShell이 단일 프로세스 동작 커맨드면 true, 아니면 false</returns>
        public bool IsSingleProcessType()
        {
            // Returns false for the print, footnote-print, register, unregister, embedding and
            // automation commands. It returns true for every other value, including FileNew,
            // FileOpen, PrintPdfEx, FileVfs and FileTempleteOpen.
            switch (this.ShellCommand)
            {
                case ShellCommandType.FilePrint:
                case ShellCommandType.FilePrintTo:
                case ShellCommandType.AppRegister: 
                case ShellCommandType.AppUnregister:
                case ShellCommandType.appEmbedded:
                case ShellCommandType.appAutomated:
                case ShellCommandType.FilePrintFootNote:
                case ShellCommandType.FilePrintFootNoteTo:
                    {
                        return false;
                    }
                default:
                    {
                        return true;
                    }
            }
        }

        /// <summary>
        /// 키 값을 파싱한다.
        /// </summary>
        /// <param name="param">파라미터</param>
        /// <returns>항상 0</returns>
        protected int ParseCommandLineParam(string param)
        {
            // Each switch is an exact, case-insensitive match, and at most one branch applies.
            // Anything not recognised falls through to the "o_" option parser and, failing that,
            // is ignored.
            if (param.Equals("pf", StringComparison.OrdinalIgnoreCase))
            {
                this.ShellCommand = ShellCommandType.FilePrintFootNote;
                this.ShowLogo = false;
            }
            else if (param.Equals("pft", StringComparison.OrdinalIgnoreCase))
            {
                this.ShellCommand = ShellCommandType.FilePrintFootNoteTo;
                this.ShowLogo = false;
            }
            else if (param.Equals("pt", StringComparison.OrdinalIgnoreCase))
            {
                this.ShellCommand = ShellCommandType.FilePrintTo;
                this.ShowLogo = false;
            }
            else if (param.Equals("p", StringComparison.OrdinalIgnoreCase))
            {
                this.ShellCommand = ShellCommandType.FilePrint;
                this.ShowLogo = false;
            }
            else if (param.Equals("n", StringComparison.OrdinalIgnoreCase))
            { //! ori: /Embedding 옵션을 통해 열기시 zenmerio 작업영역에만 문서가 발견되도록 한다.
                // Changes only the flags; ShellCommand keeps its current value.
                this.OleAction = false;
                this.ShowLogo = false;
            }
            else if (param.Equals("r", StringComparison.OrdinalIgnoreCase))
            { //! 셸 확장자 Hwp, hwt, hwtx 를 레지스트리에 등록한다.
                this.RegisterShellFileType = true;
            }
            else if (param.Equals("Register", StringComparison.OrdinalIgnoreCase) ||
                  param.Equals("Regserver", StringComparison.OrdinalIgnoreCase))
            { //! com 서버 등록
                this.ShellCommand = ShellCommandType.AppRegister;
                this.OleAction = true;
                this.ShowLogo = false;
            }
            else if (param.Equals("Unregister", StringComparison.OrdinalIgnoreCase) ||
                  param.Equals("Unregserver", StringComparison.OrdinalIgnoreCase))
            { //! com 서버 등록 취소
                this.ShellCommand = ShellCommandType.AppUnregister;
                this.OleAction = true;
                this.ShowLogo = false;
            }
            else if (param.Equals("Embedding", StringComparison.OrdinalIgnoreCase) && this.ShellCommand != ShellCommandType.appAutomated)
            {
                //! com 서버 내장 개체로 사용시
                this.ShellCommand = ShellCommandType.appEmbedded;
                this.OleAction = true;
                this.ShowLogo = false;
            }
            else if (param.Equals("Automation", StringComparison.OrdinalIgnoreCase))
            {
                //! com 서버 오토메이션으로 사용시
                this.ShellCommand = ShellCommandType.appAutomated;
                this.OleAction = true;
                this.ShowLogo = false;
            }
            else if (param.Equals("pdf", StringComparison.OrdinalIgnoreCase))
            {                
                this.ShellCommand = ShellCommandType.PrintPdfEx;
                this.OleAction = true;
                this.ShowLogo = false;
            }

            else if (param.Equals("Vfs", StringComparison.OrdinalIgnoreCase))	//! 가상문서
            {
                // Vfs and "to" change only the command and leave ShowLogo and OleAction as they
                // were.
                this.ShellCommand = ShellCommandType.FileVfs;
            }
            else if (param.Equals("to", StringComparison.OrdinalIgnoreCase))	//! 서식마당 열기
            {
                this.ShellCommand = ShellCommandType.FileTempleteOpen;
            }
            else if (param.Equals("pd", StringComparison.OrdinalIgnoreCase))
            {
                // Only sets the flag; the shell command is unchanged.
                this.PrintDefaultSetting = true;
            }
            else if (ParseCommandLineParamOption(param) == true)
            {
                // The result is 0 whether or not the switch was recognised.
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// option set속성을 파싱한다.
        /// </summary>
        /// <param name="param">파라미터</param>
        private Boolean ParseCommandLineParamOption(string param)
        {
            Boolean result = false;
            // Unlike the switch names above, the prefix and keys are compared ordinally and
            // case-sensitively.
            string preParam = "o_";
            // The switch must begin with "o_<key>"; the value follows the key.
            if (param.StartsWith(preParam, StringComparison.Ordinal) == true)
            {
                foreach (var item in CommandMappings)
                {
                    // Keys are tried in table order against the text after "o_", and the first
                    // match wins. For "o_pn:HP", "p:" fails because 'n' is not ':', "o:" fails,
                    // and "pn:" matches, recording PrinterName "HP".
                    if (param.Substring(preParam.Length).StartsWith(item.itemStr, StringComparison.Ordinal) == true)
                    {
                        // The value is everything after the key and may be empty, so "o_p:"
                        // records an empty FilePath.
                        var temp = param.Substring(preParam.Length + item.itemStr.Length);
                        ParseCommandLineParamData(item.item, temp);

                        result = true;
                        break;
                    }
                }
            }

            // False when the prefix is missing or no key matched, and the switch is then ignored.
            return result;
        }

        private void ParseCommandLineParamData(CommandType commandType, string param)
        {
            if (param.Contains("\"") == true)
            {
                // Removes every double quote anywhere in the value, not only at the ends, so a"b"c
                // becomes abc.
                param = param.Replace("\"", string.Empty);
            }

            // Items are always appended and never replaced, so repeated types accumulate.
            this.CommandItems.Add(new CommandItem(commandType, param));
        }

        private string GetParameter(CommandType type)
        {
            string param = String.Empty;

            foreach (CommandItem command in this.CommandItems)
            {
                if (command.Type == type)
                {
                    // Breaks on the first match in insertion order, leaving later values of the
                    // same type unused here.
                    param = command.Data;
                    break;
                }
            }

            return param;
        }

        private string[] GetParameters(CommandType type)
        {
            List<string> param = new List<string>();

            foreach (CommandItem command in this.CommandItems)
            {
                if (command.Type == type)
                {
                    param.Add(command.Data);
                }
            }

            return param.ToArray();
        }

        /// <summary>
        /// 키 값을 파싱한다.
        /// </summary>
        /// <param name="param">파라미터</param>
        /// <returns>성공 1, 실패 0</returns>
        private int ParseCommandLineParamOld(int dataCount, string param)
        {
            // Keeps the table index in range, since End and CommandParserCount have no row in
            // OldCommandMappings.
            if(this.ShellCommand >= ShellCommandType.End)
            {
                return 0;
            }

            // FileOpen accepts any number of bare arguments. The first four go through its
            // all-FilePath row, and each one beyond that is added as FilePath here, so five files
            // give five FilePath items.
            if(this.ShellCommand == ShellCommandType.FileOpen && (dataCount >= OldCommandMappings[(int)this.ShellCommand].args.Length))
            {
                ParseCommandLineParamData(CommandType.FilePath, param);
            }
            else
            {
                // Other commands drop bare arguments past the fourth, as well as those whose slot
                // is None; under FilePrint only the first is kept.
                if (dataCount >= OldCommandMappings[(int)this.ShellCommand].args.Length)
                {
                    return 0;
                }

                if(OldCommandMappings[(int)this.ShellCommand].args[dataCount] == CommandType.None)
                {
                    return 0;
                }

                ParseCommandLineParamData(OldCommandMappings[(int)this.ShellCommand].args[dataCount], param);
            }
            // Returns 1 when a value was recorded; ExecuteParsing does not read the result.
            return 1;
        }
    }
}
