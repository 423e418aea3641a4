/*
 * Declares protobuf-net enums shared by messages: message kinds, FriendType codes, device types
 * and network types. Each member's ProtoEnum Value is the integer carried on the wire. Those
 * numbers must stay fixed once peers depend on them, while a member's C# name can change without
 * altering the binary encoding.
 */
using ProtoBuf;
using ZalvoLio.Cupid.Protocol;
namespace ZalvoLio.Cupid.Protocol
{
    [global::ProtoBuf.ProtoContract(Name = @"MessageType")]
    public enum MessageType
    {
        /// <summary>
        /// Numbering starts at 1, so an unassigned MessageType field holds 0, which matches no
        /// member here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kMessageUser", Value = 1)]
        kMessageUser = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kMessageSystem", Value = 2)]
        kMessageSystem = 2,
        
        [global::ProtoBuf.ProtoEnum(Name = @"kMessageImage", Value = 3)]
        kMessageImage = 3,
        
        [global::ProtoBuf.ProtoEnum(Name = @"kMessageVoice", Value = 4)]
        kMessageVoice = 4,
        
        [global::ProtoBuf.ProtoEnum(Name = @"kMessageMedia", Value = 5)]
        kMessageMedia = 5,
    }

    [global::ProtoBuf.ProtoContract(Name = @"FriendType")]
    public enum FriendType
    {
        
        /// <summary>
        /// Members run from 1 to 11 with no gaps. The ProtoEnum Value, not declaration order, is
        /// what gets encoded.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendSystemRecommend", Value = 1)]
        kFriendSystemRecommend = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendVindicate", Value = 2)]
        kFriendVindicate = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendRefuseRecommend", Value = 3)]
        kFriendRefuseRecommend = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendRefuseVindicate", Value = 4)]
        kFriendRefuseVindicate = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendVindicateFailed", Value = 5)]
        kFriendVindicateFailed = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendWaitingResponse", Value = 6)]
        kFriendWaitingResponse = 6,  
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendChatting", Value = 7)]
        kFriendChatting = 7,  
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendReVindicate", Value = 8)]
        kFriendReVindicate = 8,  
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendAnswerRecommend", Value = 9)]
        kFriendAnswerRecommend = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendSendDiamond", Value = 10)]
        kFriendSendDiamond = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kFriendStranger", Value = 11)]
        kFriendStranger = 11,
    }

[global::ProtoBuf.ProtoContract(Name = @"DeviceType")]
public enum DeviceType
{
/// <summary>
/// kDeviceUnknown is 1 rather than 0, so the default value of a DeviceType is not kDeviceUnknown
/// but an unnamed 0.
/// </summary>
[global::ProtoBuf.ProtoEnum(Name = @"kDeviceUnknown", Value = 1)]
kDeviceUnknown = 1,
[global::ProtoBuf.ProtoEnum(Name = @"kDeviceIPhone", Value = 2)]
kDeviceIPhone = 2,
[global::ProtoBuf.ProtoEnum(Name = @"kDeviceAndroid", Value = 3)]
kDeviceAndroid = 3,
}
[global::ProtoBuf.ProtoContract(Name = @"NetWorkType")]
public enum NetWorkType
{
/// <summary>
/// Unlike DeviceType, the unknown member here is 0, so an unassigned NetWorkType already reads as
/// kNetworkUnknow.
/// </summary>
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkUnknow", Value = 0)]
kNetworkUnknow = 0,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkWifi", Value = 1)]
kNetworkWifi = 1,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkGPRS", Value = 2)]
kNetworkGPRS = 2,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkEdge", Value = 3)]
kNetworkEdge = 3,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkWCDMA", Value = 4)]
kNetworkWCDMA = 4,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkHSDPA", Value = 5)]
kNetworkHSDPA = 5,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkHSUPA", Value = 6)]
kNetworkHSUPA = 6,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkCDMA1x", Value = 7)]
kNetworkCDMA1x = 7,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkCDMAEVDORev0", Value = 8)]
kNetworkCDMAEVDORev0 = 8,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkCDMAEVDORevA", Value = 9)]
kNetworkCDMAEVDORevA = 9,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkCDMAEVDORevB", Value = 10)]
kNetworkCDMAEVDORevB = 10,
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkHRPD", Value = 11)]
kNetworkHRPD = 11,
/// <summary>
/// Members go up to 12. A new member needs an unused number, because reusing one would make old and
/// new peers read the same integer differently.
/// </summary>
[global::ProtoBuf.ProtoEnum(Name = @"kNetworkLTE", Value = 12)]
kNetworkLTE = 12,
}
}
