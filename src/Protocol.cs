/// <summary>
/// Requests to the ranking server. A request and the reply the client waits for carry the same
/// number; the rank server compiles this file too.
/// </summary>
public enum PacketType : short
{
    RANKLIST_REQ = 2,
    RANKNEARLIST_REQ = 3,
    MYRANK_REQ = 4,
    NAMESETTING_REQ = 5,
    REWARD_REQ = 6,
    NOTRANK_USER_SAVE_REQ = 7,
    USER_LOAD_REQ = 8,
    COUPON_REQ = 9,
    USER_SAVE_REQ = 10
}

namespace GameServer
{
    /// <summary>
    /// Replies from the ranking server, and FIRST_SN_REQ, which the client also sends.
    /// </summary>
    public enum PROTOCOL : short
    {
        FIRST_SN_REQ = 1,
        RANK_LIST_REQ = 2,
        RANK_NEAR_LIST_REQ = 3,
        MY_RANK_REQ = 4,
        FIRST_NAME_REQ = 5,
        REWARD_REQ = 6,
        SAVE_USER_REQ = 7,
        LOAD_USER_REQ = 8,
        COUPON_REQ = 9,
        SN_USER_BAN = 11,
        VERSION_CHECK_REQ = 12
    }
}
