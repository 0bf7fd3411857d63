// Stand-in for HwordAppModule.StoryType of the native engine wrapper, used by Hword: an enum of the values the callers name.
namespace HwordAppModule
{
    public enum StoryType
    {
        STORY_TYPE_MAIN,
        STORY_TYPE_COMMENT,
        STORY_TYPE_HIDDEN,
        STORY_TYPE_TEXTBOX,
        STORY_TYPE_FOOTER,
        STORY_TYPE_HEADER,
        STORY_TYPE_ENDNOTE,
        STORY_TYPE_FOOTNOTE,
        ENDNOTE,
        FOOTNOTE,
        TABLE_TITLE_BOX,        HEADER_FOOTER,        GLSARY,        ST_MacroMain,        ST_EndNoteMain,        ST_FootNoteMain    ,        FormulaContainer,        Toc,        CommentText,        Endnote,        Footnote,        HeaderOrFooter,        eScriptFootnote,        stoEndNote,        stoFootNote,        stoFooter,        stoHeader,        hwdSTEndnote,        hwdSTFootnote,        hwdSTMain,        STORYTYPE_ENDNOTE}
}
