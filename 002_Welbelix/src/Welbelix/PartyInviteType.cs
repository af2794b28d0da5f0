/*
 * Enumerates the six kinds a party invite can take, numbered from zero.
 */
using System;

namespace Welbelix
{
    public enum PartyInviteType
    {
        Single,
        Tag,
        Weixin,
        WeixinCircle,
        QQ,
        SMS
    }
}
