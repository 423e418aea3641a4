/*
 * Declares the wire enums of the Venus protocol with protobuf-net attributes, so each member is
 * written and read as the integer in its ProtoEnum Value and is known by its Name in the contract
 * schema. Every Value equals the member's own C# value, so casting and serializing give the same
 * number.
 */
using ProtoBuf;

namespace ZalvoLio.Protocol.Venus
{
#region EnumNetWorkType
    /// <summary>
    /// Thirteen contiguous codes, 0 through 12; renumbering any member changes what peers decode
    /// from the same integer.
    /// </summary>
    [ProtoContract(Name = @"NetWorkType")]
    public enum NetWorkType
    {

        /// <summary>
        /// As the zero member, kNetworkUnknow is what default(NetWorkType) yields.
        /// </summary>
        [ProtoEnum(Value = 0, Name = @"kNetworkUnknow")]
        kNetworkUnknow = 0,

        [ProtoEnum(Value = 1, Name = @"kNetworkWifi")]
        kNetworkWifi = 1,

        [ProtoEnum(Value = 2, Name = @"kNetworkGPRS")]
        kNetworkGPRS = 2,

        [ProtoEnum(Value = 3, Name = @"kNetworkEdge")]
        kNetworkEdge = 3,

        [ProtoEnum(Value = 4, Name = @"kNetworkWCDMA")]
        kNetworkWCDMA = 4,

        [ProtoEnum(Value = 5, Name = @"kNetworkHSDPA")]
        kNetworkHSDPA = 5,

        [ProtoEnum(Value = 6, Name = @"kNetworkHSUPA")]
        kNetworkHSUPA = 6,

        [ProtoEnum(Value = 7, Name = @"kNetworkCDMA1x")]
        kNetworkCDMA1x = 7,

        [ProtoEnum(Value = 8, Name = @"kNetworkCDMAEVDORev0")]
        kNetworkCDMAEVDORev0 = 8,

        [ProtoEnum(Value = 9, Name = @"kNetworkCDMAEVDORevA")]
        kNetworkCDMAEVDORevA = 9,

        [ProtoEnum(Value = 10, Name = @"kNetworkCDMAEVDORevB")]
        kNetworkCDMAEVDORevB = 10,

        [ProtoEnum(Value = 11, Name = @"kNetworkHRPD")]
        kNetworkHRPD = 11,

        [ProtoEnum(Value = 12, Name = @"kNetworkLTE")]
        kNetworkLTE = 12
    }
#endregion

#region EnumPictureTagType
    /// <summary>
    /// Numbering starts at 1 with no zero member, so default(PictureTagType) is 0 and matches no
    /// named value.
    /// </summary>
    [ProtoContract(Name = @"PictureTagType")]
    public enum PictureTagType
    {

        [ProtoEnum(Value = 1, Name = @"kTagNormal")]
        kTagNormal = 1,

        [ProtoEnum(Value = 2, Name = @"kTagPlace")]
        kTagPlace = 2
    }
#endregion

#region EnumPushCmd
    /// <summary>
    /// Codes 1 through 7 with no zero member; a PushCmd left at its C# default holds 0, which none
    /// of these names.
    /// </summary>
    [ProtoContract(Name = @"PushCmd")]
    public enum PushCmd
    {

        [ProtoEnum(Value = 1, Name = @"kPushHasNewMessage")]
        kPushHasNewMessage = 1,

        [ProtoEnum(Value = 2, Name = @"kPushHasNewFriends")]
        kPushHasNewFriends = 2,

        [ProtoEnum(Value = 3, Name = @"kPushKickOut")]
        kPushKickOut = 3,

        [ProtoEnum(Value = 4, Name = @"kPushFriendExpired")]
        kPushFriendExpired = 4,

        /// <summary>
        /// The Name string keeps the member's exact capitalisation, kPUshHasNewFeeds, so schema
        /// text and C# name stay identical.
        /// </summary>
        [ProtoEnum(Value = 5, Name = @"kPUshHasNewFeeds")]
        kPUshHasNewFeeds = 5,

        [ProtoEnum(Value = 6, Name = @"kPushHasNewGreeting")]
        kPushHasNewGreeting = 6,

        [ProtoEnum(Value = 7, Name = @"kPushUserTaskNew")]
        kPushUserTaskNew = 7
    }
#endregion

#region EnumRegisterType
    /// <summary>
    /// Zero is kRegisterNo, so default(RegisterType) reads as that state; values run contiguously
    /// to 3.
    /// </summary>
    [ProtoContract(Name = @"RegisterType")]
    public enum RegisterType
    {

        [ProtoEnum(Value = 0, Name = @"kRegisterNo")]
        kRegisterNo = 0,

        [ProtoEnum(Value = 1, Name = @"kRegisterPart")]
        kRegisterPart = 1,

        [ProtoEnum(Value = 2, Name = @"kRegisterAll")]
        kRegisterAll = 2,

        [ProtoEnum(Value = 3, Name = @"kForbidden")]
        kForbidden = 3
    }
#endregion

#region EnumSendFlowerType
    /// <summary>
    /// Five codes from 1 to 5; default(SendFlowerType) is 0 and names none of them.
    /// </summary>
    [ProtoContract(Name = @"SendFlowerType")]
    public enum SendFlowerType
    {

        [ProtoEnum(Value = 1, Name = @"kSendFlowerSendQq")]
        kSendFlowerSendQq = 1,

        [ProtoEnum(Value = 2, Name = @"kSendFLowerSendWeixin")]
        kSendFLowerSendWeixin = 2,

        [ProtoEnum(Value = 3, Name = @"kSendFlowerShareFriend")]
        kSendFlowerShareFriend = 3,

        [ProtoEnum(Value = 4, Name = @"kSendFlowerReview")]
        kSendFlowerReview = 4,

        [ProtoEnum(Value = 5, Name = @"kSendFlowerContinueLogin")]
        kSendFlowerContinueLogin = 5
    }
#endregion

#region EnumTagStatus
    /// <summary>
    /// kTagNoDisplay is zero, so default(TagStatus) selects it rather than kTagShow.
    /// </summary>
    [ProtoContract(Name = @"TagStatus")]
    public enum TagStatus
    {

        [ProtoEnum(Value = 0, Name = @"kTagNoDisplay")]
        kTagNoDisplay = 0,

        [ProtoEnum(Value = 1, Name = @"kTagShow")]
        kTagShow = 1
    }
#endregion

}
