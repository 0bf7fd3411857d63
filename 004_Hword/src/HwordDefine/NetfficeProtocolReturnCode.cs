/*
 * Netffice protocol conversion results, numbered 1 to 4, so zero matches no named member.
 */
namespace HwordDefine
{
    public enum NetfficeProtocolReturnCode : int
    {
        NETFFICE_PROTOCOL_CONVERTING_SUCCESS = 1,
        NETFFICE_PROTOCOL_ACCOUNT_NOT_MATCH = 2,
        NETFFICE_PROTOCOL_CONVERTING_USER_CANCEL = 3, 
        NETFFICE_PROTOCOL_CONVERTING_FAIL = 4
    };
}
