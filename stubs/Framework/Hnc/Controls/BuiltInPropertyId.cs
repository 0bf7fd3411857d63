// Stand-in for Hnc.Controls.BuiltInPropertyId of the outside UI framework, used by Hword: ids of the engine's built-in document properties.
namespace Hnc.Controls
{
    public enum BuiltInPropertyId
    {
        PID_EWORD_LABEL_ITEM_NAME,
        PID_EWORD_LABEL_CATEGORY_NAME,
        PID_EWORD_ENVELOP_DIRECTION,
        PID_EWORD_ENVELOP_HEIGHT,
        PID_EWORD_ENVELOP_WIDTH,
        PID_EWORD_DEFINE_SENDER_ADDRESS,
    }
}
