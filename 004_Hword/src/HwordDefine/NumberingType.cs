/*
 * Numbering list sources valued 0 to 5, with bullet, number and outline kinds each in two forms.
 */
namespace HwordDefine
{
    public enum NumberingType : int
    {
        NUMBERING_TYPE_BULLET_LIBRARY = 0,
        NUMBERING_TYPE_BULLET_HISTORY = 1,
        NUMBERING_TYPE_NUMBER_LIBRARY = 2,
        NUMBERING_TYPE_NUMBER_HISTORY = 3,
        NUMBERING_TYPE_OUTLINE_LIBRARY = 4,
        NUMBERING_TYPE_OUTLINE_CURRENT = 5
    };
}
