/*
 * Declares protobuf-net enums for user-related messages: picture tag kinds and display status,
 * article kinds, friend operators, push commands, share targets, constellations, register types
 * and head operations. Each member's ProtoEnum Value is the integer written on the wire, and each
 * Name repeats the C# identifier. Peers therefore only need the numbers to agree. Some enums count
 * from 0 and others from 1, which decides whether an unassigned field equals a named member.
 */
using ProtoBuf;
using ZalvoLio.Cupid.Protocol;
namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// PictureTagType has two members, 1 and 2, so its default 0 names neither.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PictureTagType")]
    public enum PictureTagType
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"kTagNormal", Value = 1)]
        kTagNormal = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kTagPlace", Value = 2)]
        kTagPlace = 2,
    }
    
    /// <summary>
    /// TagStatus counts from 0, so a TagStatus that is never assigned already equals kTagNoDisplay.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TagStatus")]
    public enum TagStatus
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"kTagNoDisplay", Value = 0)]
        kTagNoDisplay = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"kTagShow", Value = 1)]
        kTagShow = 1,
    }
    
        [global::ProtoBuf.ProtoContract(Name = @"ArticleType")]
    public enum ArticleType
    {
        
        /// <summary>
        /// ArticleType starts at 1, so its default 0 is not kArticleNormal.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kArticleNormal", Value = 1)]
        kArticleNormal = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kArticleMusic", Value = 2)]
        kArticleMusic = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kArticleQuestion", Value = 3)]
        kArticleQuestion = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kArticleDraw", Value = 4)]
        kArticleDraw = 4,
    }
    
        [global::ProtoBuf.ProtoContract(Name = @"FriendOperator")]
    public enum FriendOperator
    {
        
        /// <summary>
        /// FriendOperator numbers are separate from FriendType's: kRevindicate here is 4, while
        /// kFriendReVindicate is 8. A value from one enum can't be cast to the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kLike", Value = 1)]
        kLike = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kDislike", Value = 2)]
        kDislike = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kRetrieve", Value = 3)]
        kRetrieve = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kRevindicate", Value = 4)]
        kRevindicate = 4,
    }
    
        [global::ProtoBuf.ProtoContract(Name = @"PushCmd")]
    public enum PushCmd
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"kPushHasNewMessage", Value = 1)]
        kPushHasNewMessage = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kPushHasNewFriends", Value = 2)]
        kPushHasNewFriends = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kPushKickOut", Value = 3)]
        kPushKickOut = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kPushFriendExpired", Value = 4)]
        kPushFriendExpired = 4,
        /// <summary>
        /// Only the number 5 is encoded in binary form, so this member's spelling can change
        /// without affecting peers that match it by value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kPUshHasNewFeeds", Value = 5)]
        kPUshHasNewFeeds = 5,
    }
    
       [global::ProtoBuf.ProtoContract(Name = @"ShareGiveType")]
    public enum ShareGiveType
    {
        
        /// <summary>
        /// ShareGiveType has three members, 1 to 3. Any other integer names no member here.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kShareGiveQq", Value = 1)]
        kShareGiveQq = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kShareGiveWeixin", Value = 2)]
        kShareGiveWeixin = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kShareGiveFriendster", Value = 3)]
        kShareGiveFriendster = 3,
    }
    
      [global::ProtoBuf.ProtoContract(Name = @"Constellation")]
    public enum Constellation
    {
        
        /// <summary>
        /// kNoBirthday takes 0, so an unset Constellation reads as kNoBirthday, while the twelve
        /// named signs use 1 to 12.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNoBirthday", Value = 0)]
        kNoBirthday = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"kAquarius", Value = 1)]
        kAquarius = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kPisces", Value = 2)]
        kPisces = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kAries", Value = 3)]
        kAries = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kTaurus", Value = 4)]
        kTaurus = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kGemini", Value = 5)]
        kGemini = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kCancer", Value = 6)]
        kCancer = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kLeo", Value = 7)]
        kLeo = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kVirgo", Value = 8)]
        kVirgo = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kLibra", Value = 9)]
        kLibra = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kScorpio", Value = 10)]
        kScorpio = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kSagittarius", Value = 11)]
        kSagittarius = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"kCapricorn", Value = 12)]
        kCapricorn = 12,
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"RegisterType")]
    public enum RegisterType
    {
        
        [global::ProtoBuf.ProtoEnum(Name = @"kRegisterNo", Value = 1)]
        kRegisterNo = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kRegisterPart", Value = 2)]
        kRegisterPart = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kRegisterAll", Value = 3)]
        kRegisterAll = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kPengyouImport", Value = 4)]
        kPengyouImport = 4,
        /// <summary>
        /// kInValid is an ordinary member with value 5, not 0. An unassigned RegisterType holds 0,
        /// which names no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kInValid", Value = 5)]
        kInValid = 5,
        
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"HeadOpType")]
        public enum HeadOpType
        {
            /// <summary>
            /// HeadOpType members are 1 to 3, and 0 is left unnamed as in most enums here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"kHeadAdd", Value = 1)]
            kHeadAdd = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"kHeadModify", Value = 2)]
            kHeadModify = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"kHeadDel", Value = 3)]
            kHeadDel = 3,
        }
}
