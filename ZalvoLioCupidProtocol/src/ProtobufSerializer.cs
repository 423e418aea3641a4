/*
 * Turns a fixed set of message types into protobuf-net writes by giving each type a fixed integer
 * key and sending each key to a strongly typed static method. The only shared state is the static
 * knownTypes table. GetKeyImpl answers a Type's key from it. Serialize takes that same key back,
 * casts the object to the type the key stands for, and calls the Write overload whose parameter
 * has that type. The table, the switch cases and the overloads have to stay in step, because the
 * key is only an int and nothing at run time checks that the three lists agree. Deserialize does
 * no lookup at all and passes its input object through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ZalvoLio.Cupid.Protocol
{
    /// <summary>
    /// Derives from the protobuf-net TypeModel, so callers use it through the TypeModel API while
    /// the per-type work sits in the static Write overloads below instead of in runtime reflection.
    /// The class is sealed, so no subclass can change how a key is handled.
    /// </summary>
    public sealed class ProtobufSerializer : TypeModel
    {
		/// <summary>
		/// Maps each message type to a small integer key. The keys run from 0 to 224 with no gaps,
		/// and each type appears once. A new type should take the next free number, 225, so the
		/// existing keys stay where they are. The collection initializer calls Add for every entry,
		/// so listing a type twice throws ArgumentException while the static field is set up. That
		/// surfaces as a TypeInitializationException on first use of the class and leaves the type
		/// unusable for the rest of the process. Lookups go by exact Type, so a subclass of a
		/// listed type has no key of its own unless it is listed too.
		/// </summary>
		static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>()
		{
			{typeof(ZalvoLio.Cupid.Protocol.MessageRecord), 0},
			{typeof(ZalvoLio.Protocol.Venus.RichMessage), 1},
			{typeof(ZalvoLio.Cupid.Protocol.RegisterReq), 2},
			{typeof(ZalvoLio.Cupid.Protocol.RegisterRsp), 3},
			{typeof(ZalvoLio.Cupid.Protocol.CheckRegisterStatusReq), 4},
			{typeof(ZalvoLio.Cupid.Protocol.CheckRegisterStatusRsp), 5},
			{typeof(ZalvoLio.Cupid.Protocol.LoginReq), 6},
			{typeof(ZalvoLio.Cupid.Protocol.LoginRsp), 7},
			{typeof(ZalvoLio.Cupid.Protocol.NewRegisterReq), 8},
			{typeof(ZalvoLio.Cupid.Protocol.NewRegisterRsp), 9},
			{typeof(ZalvoLio.Cupid.Protocol.UploadLBSInfoReq), 10},
			{typeof(ZalvoLio.Cupid.Protocol.UploadLBSInfoRsp), 11},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawRandomWordsReq), 12},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawRandomWordsRsp), 13},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitDrawAnswerReq), 14},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitDrawAnswerRsp), 15},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListReq), 16},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListRsp), 17},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawArticleListReq), 18},
			{typeof(ZalvoLio.Cupid.Protocol.GetDrawArticleListRsp), 19},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleListReq), 20},
			{typeof(ZalvoLio.Cupid.Protocol.ListNumInfo), 21},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleListRsp), 22},
			{typeof(ZalvoLio.Cupid.Protocol.FeedsInfo), 23},
			{typeof(ZalvoLio.Cupid.Protocol.GetNearbyArticleReq), 24},
			{typeof(ZalvoLio.Cupid.Protocol.GetNearbyArticleRsp), 25},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleDetailReq), 26},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleDetailRsp), 27},
			{typeof(ZalvoLio.Cupid.Protocol.PublishArticleReq), 28},
			{typeof(ZalvoLio.Protocol.Venus.PublishArticleRsp), 29},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteArticleReq), 30},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteArticleRsp), 31},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleCommentReq), 32},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleCommentRsp), 33},
			{typeof(ZalvoLio.Protocol.Venus.PublishCommentReq), 34},
			{typeof(ZalvoLio.Protocol.Venus.PublishCommentRsp), 35},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteCommentReq), 36},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteCommentRsp), 37},
			{typeof(ZalvoLio.Cupid.Protocol.DoLikeReq), 38},
			{typeof(ZalvoLio.Cupid.Protocol.DoLikeRsp), 39},
			{typeof(ZalvoLio.Cupid.Protocol.UndoLikeReq), 40},
			{typeof(ZalvoLio.Cupid.Protocol.UndoLikeRsp), 41},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleLikeInfoReq), 42},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleLikeInfoRsp), 43},
			{typeof(ZalvoLio.Cupid.Protocol.GetHotArticleReq), 44},
			{typeof(ZalvoLio.Cupid.Protocol.GetHotArticleRsp), 45},
			{typeof(ZalvoLio.Cupid.Protocol.TimelineNearbyArticleReq), 46},
			{typeof(ZalvoLio.Cupid.Protocol.TimelineNearbyArticleRsp), 47},
			{typeof(ZalvoLio.Cupid.Protocol.GetMoreRecommendReq), 48},
			{typeof(ZalvoLio.Cupid.Protocol.GetMoreRecommendRsp), 49},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetArticleInfoReq), 50},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetArticleInfoRsp), 51},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetArticleListReq), 52},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetArticleListRsp), 53},
			{typeof(ZalvoLio.Cupid.Protocol.GetRandomQuestionReq), 54},
			{typeof(ZalvoLio.Cupid.Protocol.GetRandomQuestionRsp), 55},
			{typeof(ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionReq), 56},
			{typeof(ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionRsp), 57},
			{typeof(ZalvoLio.Cupid.Protocol.GetCharacterTestAgainReq), 58},
			{typeof(ZalvoLio.Cupid.Protocol.GetCharacterTestAgainRsp), 59},
			{typeof(ZalvoLio.Cupid.Protocol.PushCmd), 60},
			{typeof(ZalvoLio.Cupid.Protocol.PushInfo), 61},
			{typeof(ZalvoLio.Protocol.Venus.PushLoginReq), 62},
			{typeof(ZalvoLio.Protocol.Venus.PushLoginRsp), 63},
			{typeof(ZalvoLio.Protocol.Venus.PushLogoutReq), 64},
			{typeof(ZalvoLio.Protocol.Venus.PushLogoutRsp), 65},
			{typeof(ZalvoLio.Protocol.Venus.PushMessageReq), 66},
			{typeof(ZalvoLio.Protocol.Venus.PushMessageRsp), 67},
			{typeof(ZalvoLio.Cupid.Protocol.BaseUserInfo), 68},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetUserInfoReq), 69},
			{typeof(ZalvoLio.Cupid.Protocol.BatchGetUserInfoRsp), 70},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserInfoReq), 71},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserInfoRsp), 72},
			{typeof(ZalvoLio.Cupid.Protocol.GetFriendListReq), 73},
			{typeof(ZalvoLio.Cupid.Protocol.ExtraUserInfo), 74},
			{typeof(ZalvoLio.Cupid.Protocol.FriendInfo), 75},
			{typeof(ZalvoLio.Cupid.Protocol.GetFriendListRsp), 76},
			{typeof(ZalvoLio.Cupid.Protocol.AllUserInfo), 77},
			{typeof(ZalvoLio.Cupid.Protocol.RemoveFriendReq), 78},
			{typeof(ZalvoLio.Cupid.Protocol.RemoveFriendRsp), 79},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyUserInfoReq), 80},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyUserInfoRsp), 81},
			{typeof(ZalvoLio.Cupid.Protocol.GetLBSInfoReq), 82},
			{typeof(ZalvoLio.Cupid.Protocol.GetLBSInfoRsp), 83},
			{typeof(ZalvoLio.Cupid.Protocol.VindicateFriendReq), 84},
			{typeof(ZalvoLio.Cupid.Protocol.VindicateFriendRsp), 85},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoReq), 86},
			{typeof(ZalvoLio.Cupid.Protocol.DiamondInfo), 87},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoRsp), 88},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoReq), 89},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoRsp), 90},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoReq), 91},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoRsp), 92},
			{typeof(ZalvoLio.Protocol.Venus.ReportUserReq), 93},
			{typeof(ZalvoLio.Protocol.Venus.ReportUserRsp), 94},
			{typeof(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendReq), 95},
			{typeof(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendRsp), 96},
			{typeof(ZalvoLio.Cupid.Protocol.GetGroupDetailReq), 97},
			{typeof(ZalvoLio.Cupid.Protocol.GetGroupDetailRsp), 98},
			{typeof(ZalvoLio.Cupid.Protocol.Option), 99},
			{typeof(ZalvoLio.Protocol.Venus.Question), 100},
			{typeof(ZalvoLio.Protocol.Venus.QuestionGroupBase), 101},
			{typeof(ZalvoLio.Protocol.Venus.QuestionGroup), 102},
			{typeof(ZalvoLio.Cupid.Protocol.GetLocationDetailReq), 103},
			{typeof(ZalvoLio.Cupid.Protocol.GetLocationDetailRsp), 104},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherQuestionListReq), 105},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherQuestionListRsp), 106},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListReq), 107},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListRsp), 108},
			{typeof(ZalvoLio.Cupid.Protocol.ShareGiveReq), 109},
			{typeof(ZalvoLio.Cupid.Protocol.ShareGiveRsp), 110},
			{typeof(ZalvoLio.Cupid.Protocol.ArticleType), 111},
			{typeof(ZalvoLio.Cupid.Protocol.AuthorArticle), 112},
			{typeof(ZalvoLio.Cupid.Protocol.Constellation), 113},
			{typeof(ZalvoLio.Cupid.Protocol.ChangeFriendStatusReq), 114},
			{typeof(ZalvoLio.Cupid.Protocol.ChangeFriendStatusRsp), 115},
			{typeof(ZalvoLio.Cupid.Protocol.GetCityIdReq), 116},
			{typeof(ZalvoLio.Cupid.Protocol.GetCityIdRsp), 117},
			{typeof(ZalvoLio.Cupid.Protocol.SendDiamondReq), 118},
			{typeof(ZalvoLio.Cupid.Protocol.SendDiamondRsp), 119},
			{typeof(ZalvoLio.Cupid.Protocol.ChannelTag), 120},
			{typeof(ZalvoLio.Cupid.Protocol.GetChannelTagsReq), 121},
			{typeof(ZalvoLio.Cupid.Protocol.GetChannelTagsRsp), 122},
			{typeof(ZalvoLio.Cupid.Protocol.GetFeedsReq), 123},
			{typeof(ZalvoLio.Cupid.Protocol.GetFeedsRsp), 124},
			{typeof(ZalvoLio.Cupid.Protocol.ClearFeedsReq), 125},
			{typeof(ZalvoLio.Cupid.Protocol.ClearFeedsRsp), 126},
			{typeof(ZalvoLio.Cupid.Protocol.GetCurrentNewVersionReq), 127},
			{typeof(ZalvoLio.Cupid.Protocol.GetCurrentNewVersionRsp), 128},
			{typeof(ZalvoLio.Cupid.Protocol.LikeInfo), 129},
			{typeof(ZalvoLio.Cupid.Protocol.Answer), 130},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Req), 131},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Rsp), 132},
			{typeof(ZalvoLio.Cupid.Protocol.ArticlePicture), 133},
			{typeof(ZalvoLio.Cupid.Protocol.PictureTag), 134},
			{typeof(ZalvoLio.Cupid.Protocol.Tag), 135},
			{typeof(ZalvoLio.Cupid.Protocol.TagStatus), 136},
			{typeof(ZalvoLio.Cupid.Protocol.PictureTagType), 137},
			{typeof(ZalvoLio.Cupid.Protocol.GetGoodListReq), 138},
			{typeof(ZalvoLio.Cupid.Protocol.GetGoodListRsp), 139},
			{typeof(ZalvoLio.Cupid.Protocol.GoodList), 140},
			{typeof(ZalvoLio.Protocol.Venus.PurchaseReq), 141},
			{typeof(ZalvoLio.Protocol.Venus.PurchaseRsp), 142},
			{typeof(ZalvoLio.Protocol.Venus.RecvNewMessageReq), 143},
			{typeof(ZalvoLio.Protocol.Venus.RecvNewMessageRsp), 144},
			{typeof(ZalvoLio.Cupid.Protocol.SendMessageReq), 145},
			{typeof(ZalvoLio.Cupid.Protocol.SendMessageRsp), 146},
			{typeof(ZalvoLio.Cupid.Protocol.DeviceType), 147},
			{typeof(ZalvoLio.Cupid.Protocol.NetWorkType), 148},
			{typeof(ZalvoLio.Cupid.Protocol.RegisterType), 149},
			{typeof(ZalvoLio.Cupid.Protocol.ReqReservedBase), 150},
			{typeof(ZalvoLio.Cupid.Protocol.RspReservedBase), 151},
			{typeof(ZalvoLio.Cupid.Protocol.GetTagSmartboxReq), 152},
			{typeof(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp), 153},
			{typeof(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultHeader), 154},
			{typeof(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultItem), 155},
			{typeof(ZalvoLio.Cupid.Protocol.CacheItem), 156},
			{typeof(ZalvoLio.Cupid.Protocol.FriendVersion), 157},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitAtOtherReq), 158},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitAtOtherRsp), 159},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitAtOwnerReq), 160},
			{typeof(ZalvoLio.Cupid.Protocol.SubmitAtOwnerRsp), 161},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherProfileTagReq), 162},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherProfileTagRsp), 163},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagReq), 164},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagRsp), 165},
			{typeof(ZalvoLio.Protocol.Venus.SearchTagReq), 166},
			{typeof(ZalvoLio.Cupid.Protocol.SelectCond), 167},
			{typeof(ZalvoLio.Cupid.Protocol.SearchTagRsp), 168},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyShowTagReq), 169},
			{typeof(ZalvoLio.Cupid.Protocol.ModifyShowTagRsp), 170},
			{typeof(ZalvoLio.Cupid.Protocol.GetRecommendListReq), 171},
			{typeof(ZalvoLio.Cupid.Protocol.GetRecommendListRsp), 172},
			{typeof(ZalvoLio.Cupid.Protocol.VipInfo), 173},
			{typeof(ZalvoLio.Cupid.Protocol.BuyVipReq), 174},
			{typeof(ZalvoLio.Cupid.Protocol.BuyVipRsp), 175},
			{typeof(ZalvoLio.Cupid.Protocol.VipPrice), 176},
			{typeof(ZalvoLio.Cupid.Protocol.NearbyArticle), 177},
			{typeof(ZalvoLio.Cupid.Protocol.FriendIdInfo), 178},
			{typeof(ZalvoLio.Cupid.Protocol.AuthorInfo), 179},
			{typeof(ZalvoLio.Cupid.Protocol.NormalArticle), 180},
			{typeof(ZalvoLio.Cupid.Protocol.LBSInfo), 181},
			{typeof(ZalvoLio.Cupid.Protocol.HeadUrlInfo), 182},
			{typeof(ZalvoLio.Cupid.Protocol.UserVersion), 183},
			{typeof(ZalvoLio.Cupid.Protocol.FriendType), 184},
			{typeof(ZalvoLio.Cupid.Protocol.SplashInfo), 185},
			{typeof(ZalvoLio.Cupid.Protocol.FriendOperator), 186},
			{typeof(ZalvoLio.Cupid.Protocol.HeadOpType), 187},
			{typeof(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityReq), 188},
			{typeof(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityRsp), 189},
			{typeof(ZalvoLio.Protocol.Venus.ReceiveGiftActivityReq), 190},
			{typeof(ZalvoLio.Protocol.Venus.ReceiveGiftActivityRsp), 191},
			{typeof(ZalvoLio.Cupid.Protocol.GiftActivityList), 192},
			{typeof(ZalvoLio.Cupid.Protocol.GiftActivity), 193},
			{typeof(ZalvoLio.Cupid.Protocol.MarketingActivity), 194},
			{typeof(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesReq), 195},
			{typeof(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesRsp), 196},
			{typeof(ZalvoLio.Cupid.Protocol.Article), 197},
			{typeof(ZalvoLio.Cupid.Protocol.BuyStarReq), 198},
			{typeof(ZalvoLio.Cupid.Protocol.BuyStarRsp), 199},
			{typeof(ZalvoLio.Cupid.Protocol.Comment), 200},
			{typeof(ZalvoLio.Cupid.Protocol.GetGiftActivityReq), 201},
			{typeof(ZalvoLio.Cupid.Protocol.GetGiftActivityRsp), 202},
			{typeof(ZalvoLio.Cupid.Protocol.GetNearbyArticleListReq), 203},
			{typeof(ZalvoLio.Cupid.Protocol.GetNearbyArticleListRsp), 204},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerReq), 205},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerRsp), 206},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Req), 207},
			{typeof(ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Rsp), 208},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerAllTagReq), 209},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerAllTagRsp), 210},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerReq), 211},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerRsp), 212},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Req), 213},
			{typeof(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Rsp), 214},
			{typeof(ZalvoLio.Cupid.Protocol.GetRecommendTagV2Req), 215},
			{typeof(ZalvoLio.Cupid.Protocol.GetRecommendTagV2Rsp), 216},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserDiamondInfoReq), 217},
			{typeof(ZalvoLio.Cupid.Protocol.GetUserDiamondInfoRsp), 218},
			{typeof(ZalvoLio.Cupid.Protocol.GiftContent), 219},
			{typeof(ZalvoLio.Cupid.Protocol.LoginInfo), 220},
			{typeof(ZalvoLio.Cupid.Protocol.MessageType), 221},
			{typeof(ZalvoLio.Cupid.Protocol.ShareGiveType), 222},
			{typeof(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarReq), 223},
			{typeof(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarRsp), 224},
		};

		/// <summary>
		/// One static overload per listed type. Overload resolution picks the method from the
		/// compile-time type of the argument, so a call made through a variable typed as object
		/// reaches none of these. The order here follows the order of the keys, 0 for MessageRecord
		/// up to 224 for UnLockFaceDelStarRsp, which keeps each method easy to match with its entry
		/// in knownTypes.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.MessageRecord obj, ProtoWriter writer) {}
		/// <summary>
		/// Key 1 is the first type from the ZalvoLio.Protocol.Venus namespace, and such types are
		/// mixed freely with Cupid types throughout. Overloads, table entries and casts all use the
		/// full type name, so two types with the same simple name in the two namespaces would still
		/// get separate keys and separate overloads.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.RichMessage obj, ProtoWriter writer) {}
		/// <summary>
		/// Keys 2 to 19 run as request and response pairs, with each request on an even key and its
		/// response on the next odd key. That is only how the list happens to fall, not a rule the
		/// code relies on. Later helper types break the pattern, so parity alone never identifies a
		/// request.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.RegisterReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RegisterRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CheckRegisterStatusReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CheckRegisterStatusRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// Worked trace for key 6: GetKeyImpl(typeof(LoginReq)) returns 6. Serialize then reaches
		/// case 6, casts value to LoginReq and calls this overload with the writer it received
		/// unchanged. The overloads get no state other than these two arguments.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.LoginReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.LoginRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NewRegisterReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NewRegisterRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UploadLBSInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UploadLBSInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawRandomWordsReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawRandomWordsRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitDrawAnswerReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitDrawAnswerRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// The draw-related types take keys 12 to 19. Here GetDrawAnswerCorrectListReq holds 16,
		/// and its response holds 17 in both the table and the switch.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawArticleListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleListReq obj, ProtoWriter writer) {}
		/// <summary>
		/// ListNumInfo holds key 21 between GetArticleListReq at 20 and GetArticleListRsp at 22, so
		/// the article-list response sits on an even key. This is the first place where a helper
		/// type shifts the request and response pairing.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.ListNumInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FeedsInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PublishArticleReq obj, ProtoWriter writer) {}
		/// <summary>
		/// PublishArticleRsp is a Venus type, while its request at key 28 is a Cupid type. Case 29
		/// casts to this exact Venus type, and overload resolution binds that call to this overload
		/// when the code is compiled.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.PublishArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleCommentRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// Keys 34 and 35 are both Venus types, while the delete-comment pair that follows at 36
		/// and 37 comes from Cupid. The namespace changes from entry to entry without any effect on
		/// numbering.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.PublishCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PublishCommentRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteCommentRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DoLikeReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DoLikeRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UndoLikeReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UndoLikeRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// The like-info pair holds keys 42 and 43, just after DoLike at 38 and 39 and UndoLike at
		/// 40 and 41. From 24 to 59 every even key is a request and the next odd key is its
		/// response.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleLikeInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleLikeInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetHotArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetHotArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.TimelineNearbyArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.TimelineNearbyArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMoreRecommendReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMoreRecommendRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetArticleInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetArticleInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetArticleListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRandomQuestionReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRandomQuestionRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCharacterTestAgainReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCharacterTestAgainRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// PushCmd at 60 and PushInfo at 61 are two unpaired types. They are followed by three
		/// Venus pairs for push login, logout and message at keys 62 to 67.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.PushCmd obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushLoginReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushLoginRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushLogoutReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushLogoutRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PushMessageRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// BaseUserInfo at 68 moves the pairing by one, so from 69 the user-info requests sit on
		/// odd keys. BatchGetUserInfoReq is 69 and GetUserInfoReq is 71.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.BaseUserInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetUserInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetUserInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetFriendListReq obj, ProtoWriter writer) {}
		/// <summary>
		/// ExtraUserInfo at 74 and FriendInfo at 75 lie between GetFriendListReq at 73 and
		/// GetFriendListRsp at 76. AllUserInfo at 77 follows, which puts RemoveFriendReq back on an
		/// even key, 78.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.ExtraUserInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetFriendListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.AllUserInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RemoveFriendReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RemoveFriendRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyUserInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyUserInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLBSInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLBSInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.VindicateFriendReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.VindicateFriendRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoReq obj, ProtoWriter writer) {}
		/// <summary>
		/// DiamondInfo at key 87 sits between GetUserReceiveDiamondInfoReq at 86 and its response
		/// at 88. As a result, the send-diamond request starts on an odd key, 89.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.DiamondInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// The report-user pair at 93 and 94 is another Venus pair placed among Cupid entries. Case
		/// 93 and case 94 cast to the Venus types, matching the table.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.ReportUserReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.ReportUserRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGroupDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGroupDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Option obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.Question obj, ProtoWriter writer) {}
		/// <summary>
		/// Option, Question, QuestionGroupBase and QuestionGroup take keys 99 to 102, one each.
		/// Because GetKeyImpl matches the exact Type, a QuestionGroup instance looks up 102 and
		/// comes here, never to 101, whatever relation the two types have.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.QuestionGroupBase obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.QuestionGroup obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLocationDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLocationDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherQuestionListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherQuestionListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// ArticleType at 111, AuthorArticle at 112 and Constellation at 113 are three single
		/// entries. The friend-status pair then resumes at 114 and 115.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.ArticleType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.AuthorArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Constellation obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ChangeFriendStatusReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ChangeFriendStatusRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCityIdReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCityIdRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// The send-diamond request and response take keys 118 and 119, separate from the
		/// diamond-info queries at 86 to 92. The next entry, ChannelTag at 120, moves the
		/// channel-tag request onto the odd key 121.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.SendDiamondReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SendDiamondRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ChannelTag obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetChannelTagsReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetChannelTagsRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetFeedsReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetFeedsRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ClearFeedsReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ClearFeedsRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCurrentNewVersionReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCurrentNewVersionRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// LikeInfo at 129 and Answer at 130 are single entries before the profile-tag pair at 131
		/// and 132. In that span the request is on the odd key.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.LikeInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Answer obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Req obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Rsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ArticlePicture obj, ProtoWriter writer) {}
		/// <summary>
		/// PictureTag at 134 is one of five unpaired types from 133 to 137, running from
		/// ArticlePicture to PictureTagType. The good-list pair after them starts on the even key
		/// 138.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.PictureTag obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Tag obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.TagStatus obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PictureTagType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGoodListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGoodListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GoodList obj, ProtoWriter writer) {}
		/// <summary>
		/// The purchase pair at 141 and 142 and the receive-new-message pair at 143 and 144 are
		/// Venus types. SendMessageReq and SendMessageRsp at 145 and 146 come from Cupid.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.PurchaseReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.PurchaseRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.RecvNewMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.RecvNewMessageRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SendMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SendMessageRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// DeviceType, NetWorkType and RegisterType take keys 147 to 149. Each has its own table
		/// entry, case and overload like every other listed type.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.DeviceType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NetWorkType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RegisterType obj, ProtoWriter writer) {}
		/// <summary>
		/// ReqReservedBase at 150 and RspReservedBase at 151 each have a key. Since lookup is by
		/// exact Type, a type derived from either one is not found under 150 or 151 unless it has
		/// its own entry.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.ReqReservedBase obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RspReservedBase obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetTagSmartboxReq obj, ProtoWriter writer) {}
		/// <summary>
		/// The two nested types ResultHeader and ResultItem get their own keys, 154 and 155, and
		/// their own overloads. They are distinct CLR types from GetTagSmartboxRsp, so they are not
		/// looked up through their outer type.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// Written as a separate message from its outer type, under its own key.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultHeader obj, ProtoWriter writer) {}
		/// <summary>
		/// ResultItem, key 155, is the last of the nested types under GetTagSmartboxRsp. The nested
		/// type is named through its outer class here, in its case and in its table entry.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultItem obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CacheItem obj, ProtoWriter writer) {}
		/// <summary>
		/// FriendVersion at 157 follows CacheItem at 156. The at-other and at-owner submit pairs
		/// then run from 158 to 161 with requests on even keys.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.FriendVersion obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOtherReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOtherRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOwnerReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOwnerRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// SearchTagReq at 166 is a Venus type, while its response SearchTagRsp at 168 is a Cupid
		/// type, and SelectCond at 167 sits between them. Request and response keys are therefore
		/// not always adjacent.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.SearchTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SelectCond obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SearchTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyShowTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyShowTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendListRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// VipInfo at 173 and VipPrice at 176 surround the buy-VIP pair at 174 and 175. Four
		/// consecutive keys cover the VIP types.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.VipInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyVipReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyVipRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.VipPrice obj, ProtoWriter writer) {}
		/// <summary>
		/// NearbyArticle at 177 opens a run of eleven single entries, up to HeadOpType at 187. None
		/// of them has a request or response partner in the table.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.NearbyArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendIdInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.AuthorInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NormalArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.LBSInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.HeadUrlInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UserVersion obj, ProtoWriter writer) {}
		/// <summary>
		/// FriendType at 184 and FriendOperator at 186 are separate entries, and SplashInfo at 185
		/// sits between them.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.FriendType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SplashInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendOperator obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.HeadOpType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// ReceiveGiftActivityReq and ReceiveGiftActivityRsp at 190 and 191 are Venus types.
		/// GetReceivedGiftActivityReq and GetReceivedGiftActivityRsp just before them at 188 and
		/// 189 are Cupid types with a different name.
		/// </summary>
		static void Write(ZalvoLio.Protocol.Venus.ReceiveGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Protocol.Venus.ReceiveGiftActivityRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GiftActivityList obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GiftActivity obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.MarketingActivity obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// Article at 197 and Comment at 200 are single entries on each side of the buy-star pair
		/// at 198 and 199. The keys from 201 on are all request and response pairs again.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.Article obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyStarReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyStarRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Comment obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGiftActivityRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleListRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// From 201 to 218 every odd key is a request and the following even key is its response.
		/// For example, GetOtherGroupAnswerReq is 205 and GetOtherGroupAnswerRsp is 206.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Req obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Rsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerAllTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerAllTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Req obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Rsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendTagV2Req obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendTagV2Rsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserDiamondInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserDiamondInfoRsp obj, ProtoWriter writer) {}
		/// <summary>
		/// GiftContent at 219, LoginInfo at 220, MessageType at 221 and ShareGiveType at 222 are
		/// four single entries before the last pair.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.GiftContent obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.LoginInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.MessageType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveType obj, ProtoWriter writer) {}
		/// <summary>
		/// UnLockFaceDelStarReq at 223 and its response at 224 close the table. They are the last
		/// keys the switch in Serialize handles.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarReq obj, ProtoWriter writer) {}
		/// <summary>
		/// Adding a type takes three matching edits: a table entry, a case with the same number,
		/// and an overload for the type. If the case is missing, GetKeyImpl returns the new key,
		/// and Serialize then calls nothing for it and raises no error.
		/// </summary>
		static void Write(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarRsp obj, ProtoWriter writer) {}

        /// <summary>
        /// The TypeModel entry point for writing. The key parameter is meant to hold one of the
        /// integers from knownTypes, and value is the object to be written for that key. Because
        /// the key is a plain int, the key and the value's runtime type must agree: a key that
        /// belongs to another type, or one outside 0 to 224, does not match any entry in the table.
        /// The override is protected, so it is reached through the library's own serialize
        /// calls and not called directly by app code.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter writer)
        {
			// The cases cover exactly 0 to 224, and there is no default branch. Any other key,
			// including the -1 that GetKeyImpl returns for an unlisted type, matches no case, so
			// the method returns without calling any Write and without throwing.
			switch (key)
			{
				// Each case casts value to the type its number stands for in knownTypes. If value
				// cannot be converted to that type, the cast throws InvalidCastException before
				// any Write runs, so a key paired with the wrong object stops here.
				case 0: Write((ZalvoLio.Cupid.Protocol.MessageRecord)value, writer); break;
				// The cast fixes the compile-time type of the argument. That is why this call
				// binds to the Venus RichMessage overload and not to any other Write. Without the
				// cast, value would be typed as object and no overload would accept it.
				case 1: Write((ZalvoLio.Protocol.Venus.RichMessage)value, writer); break;
				case 2: Write((ZalvoLio.Cupid.Protocol.RegisterReq)value, writer); break;
				case 3: Write((ZalvoLio.Cupid.Protocol.RegisterRsp)value, writer); break;
				case 4: Write((ZalvoLio.Cupid.Protocol.CheckRegisterStatusReq)value, writer); break;
				case 5: Write((ZalvoLio.Cupid.Protocol.CheckRegisterStatusRsp)value, writer); break;
				// A value whose runtime type derives from the cast type passes the cast. A
				// subclass instance handed in with its base type's key therefore reaches the base
				// type's overload.
				case 6: Write((ZalvoLio.Cupid.Protocol.LoginReq)value, writer); break;
				case 7: Write((ZalvoLio.Cupid.Protocol.LoginRsp)value, writer); break;
				case 8: Write((ZalvoLio.Cupid.Protocol.NewRegisterReq)value, writer); break;
				case 9: Write((ZalvoLio.Cupid.Protocol.NewRegisterRsp)value, writer); break;
				case 10: Write((ZalvoLio.Cupid.Protocol.UploadLBSInfoReq)value, writer); break;
				case 11: Write((ZalvoLio.Cupid.Protocol.UploadLBSInfoRsp)value, writer); break;
				case 12: Write((ZalvoLio.Cupid.Protocol.GetDrawRandomWordsReq)value, writer); break;
				case 13: Write((ZalvoLio.Cupid.Protocol.GetDrawRandomWordsRsp)value, writer); break;
				case 14: Write((ZalvoLio.Cupid.Protocol.SubmitDrawAnswerReq)value, writer); break;
				case 15: Write((ZalvoLio.Cupid.Protocol.SubmitDrawAnswerRsp)value, writer); break;
				case 16: Write((ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListReq)value, writer); break;
				case 17: Write((ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListRsp)value, writer); break;
				case 18: Write((ZalvoLio.Cupid.Protocol.GetDrawArticleListReq)value, writer); break;
				case 19: Write((ZalvoLio.Cupid.Protocol.GetDrawArticleListRsp)value, writer); break;
				case 20: Write((ZalvoLio.Cupid.Protocol.GetArticleListReq)value, writer); break;
				// Case 21 is the helper type between the article-list request and response. Moving
				// case lines around does not change routing, because only the number on each case
				// decides where a key goes.
				case 21: Write((ZalvoLio.Cupid.Protocol.ListNumInfo)value, writer); break;
				case 22: Write((ZalvoLio.Cupid.Protocol.GetArticleListRsp)value, writer); break;
				case 23: Write((ZalvoLio.Cupid.Protocol.FeedsInfo)value, writer); break;
				case 24: Write((ZalvoLio.Cupid.Protocol.GetNearbyArticleReq)value, writer); break;
				case 25: Write((ZalvoLio.Cupid.Protocol.GetNearbyArticleRsp)value, writer); break;
				case 26: Write((ZalvoLio.Cupid.Protocol.GetArticleDetailReq)value, writer); break;
				case 27: Write((ZalvoLio.Cupid.Protocol.GetArticleDetailRsp)value, writer); break;
				case 28: Write((ZalvoLio.Cupid.Protocol.PublishArticleReq)value, writer); break;
				// Case 29 casts to ZalvoLio.Protocol.Venus.PublishArticleRsp, matching table key
				// 29. If it named a Cupid type with the same simple name, the table would still
				// say Venus, and this cast would fail for the objects the table keys to 29.
				case 29: Write((ZalvoLio.Protocol.Venus.PublishArticleRsp)value, writer); break;
				case 30: Write((ZalvoLio.Cupid.Protocol.DeleteArticleReq)value, writer); break;
				case 31: Write((ZalvoLio.Cupid.Protocol.DeleteArticleRsp)value, writer); break;
				case 32: Write((ZalvoLio.Cupid.Protocol.GetArticleCommentReq)value, writer); break;
				case 33: Write((ZalvoLio.Cupid.Protocol.GetArticleCommentRsp)value, writer); break;
				// Cases 34 and 35 cast to Venus types and cases 36 and 37 cast to Cupid types.
				// Each case has to copy the namespace used in the table entry with the same
				// number.
				case 34: Write((ZalvoLio.Protocol.Venus.PublishCommentReq)value, writer); break;
				case 35: Write((ZalvoLio.Protocol.Venus.PublishCommentRsp)value, writer); break;
				case 36: Write((ZalvoLio.Cupid.Protocol.DeleteCommentReq)value, writer); break;
				case 37: Write((ZalvoLio.Cupid.Protocol.DeleteCommentRsp)value, writer); break;
				case 38: Write((ZalvoLio.Cupid.Protocol.DoLikeReq)value, writer); break;
				case 39: Write((ZalvoLio.Cupid.Protocol.DoLikeRsp)value, writer); break;
				case 40: Write((ZalvoLio.Cupid.Protocol.UndoLikeReq)value, writer); break;
				case 41: Write((ZalvoLio.Cupid.Protocol.UndoLikeRsp)value, writer); break;
				case 42: Write((ZalvoLio.Cupid.Protocol.GetArticleLikeInfoReq)value, writer); break;
				case 43: Write((ZalvoLio.Cupid.Protocol.GetArticleLikeInfoRsp)value, writer); break;
				case 44: Write((ZalvoLio.Cupid.Protocol.GetHotArticleReq)value, writer); break;
				case 45: Write((ZalvoLio.Cupid.Protocol.GetHotArticleRsp)value, writer); break;
				case 46: Write((ZalvoLio.Cupid.Protocol.TimelineNearbyArticleReq)value, writer); break;
				case 47: Write((ZalvoLio.Cupid.Protocol.TimelineNearbyArticleRsp)value, writer); break;
				case 48: Write((ZalvoLio.Cupid.Protocol.GetMoreRecommendReq)value, writer); break;
				case 49: Write((ZalvoLio.Cupid.Protocol.GetMoreRecommendRsp)value, writer); break;
				case 50: Write((ZalvoLio.Cupid.Protocol.BatchGetArticleInfoReq)value, writer); break;
				case 51: Write((ZalvoLio.Cupid.Protocol.BatchGetArticleInfoRsp)value, writer); break;
				case 52: Write((ZalvoLio.Cupid.Protocol.BatchGetArticleListReq)value, writer); break;
				// With the Batch article cases at 50 to 53, each of the 225 cases follows the same
				// three steps: match the number, cast, and call one Write. None of them touches
				// knownTypes, which only GetKeyImpl reads.
				case 53: Write((ZalvoLio.Cupid.Protocol.BatchGetArticleListRsp)value, writer); break;
				case 54: Write((ZalvoLio.Cupid.Protocol.GetRandomQuestionReq)value, writer); break;
				case 55: Write((ZalvoLio.Cupid.Protocol.GetRandomQuestionRsp)value, writer); break;
				case 56: Write((ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionReq)value, writer); break;
				case 57: Write((ZalvoLio.Cupid.Protocol.GetCharacterTestQuestionRsp)value, writer); break;
				case 58: Write((ZalvoLio.Cupid.Protocol.GetCharacterTestAgainReq)value, writer); break;
				case 59: Write((ZalvoLio.Cupid.Protocol.GetCharacterTestAgainRsp)value, writer); break;
				case 60: Write((ZalvoLio.Cupid.Protocol.PushCmd)value, writer); break;
				case 61: Write((ZalvoLio.Cupid.Protocol.PushInfo)value, writer); break;
				case 62: Write((ZalvoLio.Protocol.Venus.PushLoginReq)value, writer); break;
				case 63: Write((ZalvoLio.Protocol.Venus.PushLoginRsp)value, writer); break;
				case 64: Write((ZalvoLio.Protocol.Venus.PushLogoutReq)value, writer); break;
				case 65: Write((ZalvoLio.Protocol.Venus.PushLogoutRsp)value, writer); break;
				case 66: Write((ZalvoLio.Protocol.Venus.PushMessageReq)value, writer); break;
				case 67: Write((ZalvoLio.Protocol.Venus.PushMessageRsp)value, writer); break;
				// Case 68 is where the request and response parity flips for the user-info
				// entries. From here the request cases sit on odd numbers until case 77 shifts
				// them back.
				case 68: Write((ZalvoLio.Cupid.Protocol.BaseUserInfo)value, writer); break;
				case 69: Write((ZalvoLio.Cupid.Protocol.BatchGetUserInfoReq)value, writer); break;
				case 70: Write((ZalvoLio.Cupid.Protocol.BatchGetUserInfoRsp)value, writer); break;
				case 71: Write((ZalvoLio.Cupid.Protocol.GetUserInfoReq)value, writer); break;
				case 72: Write((ZalvoLio.Cupid.Protocol.GetUserInfoRsp)value, writer); break;
				case 73: Write((ZalvoLio.Cupid.Protocol.GetFriendListReq)value, writer); break;
				case 74: Write((ZalvoLio.Cupid.Protocol.ExtraUserInfo)value, writer); break;
				case 75: Write((ZalvoLio.Cupid.Protocol.FriendInfo)value, writer); break;
				case 76: Write((ZalvoLio.Cupid.Protocol.GetFriendListRsp)value, writer); break;
				case 77: Write((ZalvoLio.Cupid.Protocol.AllUserInfo)value, writer); break;
				case 78: Write((ZalvoLio.Cupid.Protocol.RemoveFriendReq)value, writer); break;
				case 79: Write((ZalvoLio.Cupid.Protocol.RemoveFriendRsp)value, writer); break;
				case 80: Write((ZalvoLio.Cupid.Protocol.ModifyUserInfoReq)value, writer); break;
				case 81: Write((ZalvoLio.Cupid.Protocol.ModifyUserInfoRsp)value, writer); break;
				case 82: Write((ZalvoLio.Cupid.Protocol.GetLBSInfoReq)value, writer); break;
				case 83: Write((ZalvoLio.Cupid.Protocol.GetLBSInfoRsp)value, writer); break;
				case 84: Write((ZalvoLio.Cupid.Protocol.VindicateFriendReq)value, writer); break;
				case 85: Write((ZalvoLio.Cupid.Protocol.VindicateFriendRsp)value, writer); break;
				case 86: Write((ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoReq)value, writer); break;
				// Case 87 handles DiamondInfo. It is routed exactly like a request or response:
				// one cast, then the overload for that type.
				case 87: Write((ZalvoLio.Cupid.Protocol.DiamondInfo)value, writer); break;
				case 88: Write((ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoRsp)value, writer); break;
				case 89: Write((ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoReq)value, writer); break;
				case 90: Write((ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoRsp)value, writer); break;
				case 91: Write((ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoReq)value, writer); break;
				case 92: Write((ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoRsp)value, writer); break;
				case 93: Write((ZalvoLio.Protocol.Venus.ReportUserReq)value, writer); break;
				case 94: Write((ZalvoLio.Protocol.Venus.ReportUserRsp)value, writer); break;
				case 95: Write((ZalvoLio.Cupid.Protocol.RefuseNearbyFriendReq)value, writer); break;
				case 96: Write((ZalvoLio.Cupid.Protocol.RefuseNearbyFriendRsp)value, writer); break;
				case 97: Write((ZalvoLio.Cupid.Protocol.GetGroupDetailReq)value, writer); break;
				case 98: Write((ZalvoLio.Cupid.Protocol.GetGroupDetailRsp)value, writer); break;
				// Cases 99 to 102 alternate between Cupid and Venus types on consecutive numbers.
				// Here Option comes from Cupid, and Question, QuestionGroupBase and QuestionGroup
				// come from Venus.
				case 99: Write((ZalvoLio.Cupid.Protocol.Option)value, writer); break;
				case 100: Write((ZalvoLio.Protocol.Venus.Question)value, writer); break;
				case 101: Write((ZalvoLio.Protocol.Venus.QuestionGroupBase)value, writer); break;
				// Case 102 casts to QuestionGroup itself. A QuestionGroup object passed with key
				// 101 would instead be cast to QuestionGroupBase, and it would reach that overload
				// only if QuestionGroup derives from it.
				case 102: Write((ZalvoLio.Protocol.Venus.QuestionGroup)value, writer); break;
				case 103: Write((ZalvoLio.Cupid.Protocol.GetLocationDetailReq)value, writer); break;
				case 104: Write((ZalvoLio.Cupid.Protocol.GetLocationDetailRsp)value, writer); break;
				case 105: Write((ZalvoLio.Cupid.Protocol.GetOtherQuestionListReq)value, writer); break;
				case 106: Write((ZalvoLio.Cupid.Protocol.GetOtherQuestionListRsp)value, writer); break;
				case 107: Write((ZalvoLio.Cupid.Protocol.GetOwnerQuestionListReq)value, writer); break;
				case 108: Write((ZalvoLio.Cupid.Protocol.GetOwnerQuestionListRsp)value, writer); break;
				case 109: Write((ZalvoLio.Cupid.Protocol.ShareGiveReq)value, writer); break;
				case 110: Write((ZalvoLio.Cupid.Protocol.ShareGiveRsp)value, writer); break;
				case 111: Write((ZalvoLio.Cupid.Protocol.ArticleType)value, writer); break;
				case 112: Write((ZalvoLio.Cupid.Protocol.AuthorArticle)value, writer); break;
				case 113: Write((ZalvoLio.Cupid.Protocol.Constellation)value, writer); break;
				case 114: Write((ZalvoLio.Cupid.Protocol.ChangeFriendStatusReq)value, writer); break;
				case 115: Write((ZalvoLio.Cupid.Protocol.ChangeFriendStatusRsp)value, writer); break;
				case 116: Write((ZalvoLio.Cupid.Protocol.GetCityIdReq)value, writer); break;
				case 117: Write((ZalvoLio.Cupid.Protocol.GetCityIdRsp)value, writer); break;
				case 118: Write((ZalvoLio.Cupid.Protocol.SendDiamondReq)value, writer); break;
				case 119: Write((ZalvoLio.Cupid.Protocol.SendDiamondRsp)value, writer); break;
				case 120: Write((ZalvoLio.Cupid.Protocol.ChannelTag)value, writer); break;
				case 121: Write((ZalvoLio.Cupid.Protocol.GetChannelTagsReq)value, writer); break;
				case 122: Write((ZalvoLio.Cupid.Protocol.GetChannelTagsRsp)value, writer); break;
				case 123: Write((ZalvoLio.Cupid.Protocol.GetFeedsReq)value, writer); break;
				case 124: Write((ZalvoLio.Cupid.Protocol.GetFeedsRsp)value, writer); break;
				case 125: Write((ZalvoLio.Cupid.Protocol.ClearFeedsReq)value, writer); break;
				case 126: Write((ZalvoLio.Cupid.Protocol.ClearFeedsRsp)value, writer); break;
				case 127: Write((ZalvoLio.Cupid.Protocol.GetCurrentNewVersionReq)value, writer); break;
				case 128: Write((ZalvoLio.Cupid.Protocol.GetCurrentNewVersionRsp)value, writer); break;
				// Cases 129 to 137 route seven single types and one request and response pair. The
				// numbers stay contiguous, as the absence of a default branch requires for every
				// listed key to be handled.
				case 129: Write((ZalvoLio.Cupid.Protocol.LikeInfo)value, writer); break;
				case 130: Write((ZalvoLio.Cupid.Protocol.Answer)value, writer); break;
				case 131: Write((ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Req)value, writer); break;
				case 132: Write((ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Rsp)value, writer); break;
				case 133: Write((ZalvoLio.Cupid.Protocol.ArticlePicture)value, writer); break;
				case 134: Write((ZalvoLio.Cupid.Protocol.PictureTag)value, writer); break;
				case 135: Write((ZalvoLio.Cupid.Protocol.Tag)value, writer); break;
				case 136: Write((ZalvoLio.Cupid.Protocol.TagStatus)value, writer); break;
				case 137: Write((ZalvoLio.Cupid.Protocol.PictureTagType)value, writer); break;
				case 138: Write((ZalvoLio.Cupid.Protocol.GetGoodListReq)value, writer); break;
				case 139: Write((ZalvoLio.Cupid.Protocol.GetGoodListRsp)value, writer); break;
				case 140: Write((ZalvoLio.Cupid.Protocol.GoodList)value, writer); break;
				case 141: Write((ZalvoLio.Protocol.Venus.PurchaseReq)value, writer); break;
				case 142: Write((ZalvoLio.Protocol.Venus.PurchaseRsp)value, writer); break;
				case 143: Write((ZalvoLio.Protocol.Venus.RecvNewMessageReq)value, writer); break;
				case 144: Write((ZalvoLio.Protocol.Venus.RecvNewMessageRsp)value, writer); break;
				case 145: Write((ZalvoLio.Cupid.Protocol.SendMessageReq)value, writer); break;
				case 146: Write((ZalvoLio.Cupid.Protocol.SendMessageRsp)value, writer); break;
				case 147: Write((ZalvoLio.Cupid.Protocol.DeviceType)value, writer); break;
				case 148: Write((ZalvoLio.Cupid.Protocol.NetWorkType)value, writer); break;
				case 149: Write((ZalvoLio.Cupid.Protocol.RegisterType)value, writer); break;
				// Cases 150 and 151 cast to the two reserved base types by exact name. Derived
				// objects passed with these keys pass the cast and reach the base overloads, while
				// GetKeyImpl itself never returns these keys for derived types.
				case 150: Write((ZalvoLio.Cupid.Protocol.ReqReservedBase)value, writer); break;
				case 151: Write((ZalvoLio.Cupid.Protocol.RspReservedBase)value, writer); break;
				case 152: Write((ZalvoLio.Cupid.Protocol.GetTagSmartboxReq)value, writer); break;
				// Case 153 handles the outer response type only. Its nested ResultHeader and
				// ResultItem objects come through cases 154 and 155 under their own keys.
				case 153: Write((ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp)value, writer); break;
				// The cast names the nested type through its outer class. A GetTagSmartboxRsp
				// object passed with key 154 fails this cast unless ResultHeader is among its base
				// types.
				case 154: Write((ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultHeader)value, writer); break;
				case 155: Write((ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultItem)value, writer); break;
				case 156: Write((ZalvoLio.Cupid.Protocol.CacheItem)value, writer); break;
				case 157: Write((ZalvoLio.Cupid.Protocol.FriendVersion)value, writer); break;
				case 158: Write((ZalvoLio.Cupid.Protocol.SubmitAtOtherReq)value, writer); break;
				case 159: Write((ZalvoLio.Cupid.Protocol.SubmitAtOtherRsp)value, writer); break;
				case 160: Write((ZalvoLio.Cupid.Protocol.SubmitAtOwnerReq)value, writer); break;
				case 161: Write((ZalvoLio.Cupid.Protocol.SubmitAtOwnerRsp)value, writer); break;
				case 162: Write((ZalvoLio.Cupid.Protocol.GetOtherProfileTagReq)value, writer); break;
				case 163: Write((ZalvoLio.Cupid.Protocol.GetOtherProfileTagRsp)value, writer); break;
				case 164: Write((ZalvoLio.Cupid.Protocol.GetOwnerProfileTagReq)value, writer); break;
				case 165: Write((ZalvoLio.Cupid.Protocol.GetOwnerProfileTagRsp)value, writer); break;
				// Case 166 is a Venus request, case 167 is a Cupid helper, and case 168 is a Cupid
				// response. The switch keeps the same order as the table, so the split pair stays
				// split here too.
				case 166: Write((ZalvoLio.Protocol.Venus.SearchTagReq)value, writer); break;
				case 167: Write((ZalvoLio.Cupid.Protocol.SelectCond)value, writer); break;
				case 168: Write((ZalvoLio.Cupid.Protocol.SearchTagRsp)value, writer); break;
				case 169: Write((ZalvoLio.Cupid.Protocol.ModifyShowTagReq)value, writer); break;
				case 170: Write((ZalvoLio.Cupid.Protocol.ModifyShowTagRsp)value, writer); break;
				case 171: Write((ZalvoLio.Cupid.Protocol.GetRecommendListReq)value, writer); break;
				case 172: Write((ZalvoLio.Cupid.Protocol.GetRecommendListRsp)value, writer); break;
				case 173: Write((ZalvoLio.Cupid.Protocol.VipInfo)value, writer); break;
				case 174: Write((ZalvoLio.Cupid.Protocol.BuyVipReq)value, writer); break;
				case 175: Write((ZalvoLio.Cupid.Protocol.BuyVipRsp)value, writer); break;
				case 176: Write((ZalvoLio.Cupid.Protocol.VipPrice)value, writer); break;
				case 177: Write((ZalvoLio.Cupid.Protocol.NearbyArticle)value, writer); break;
				case 178: Write((ZalvoLio.Cupid.Protocol.FriendIdInfo)value, writer); break;
				case 179: Write((ZalvoLio.Cupid.Protocol.AuthorInfo)value, writer); break;
				case 180: Write((ZalvoLio.Cupid.Protocol.NormalArticle)value, writer); break;
				case 181: Write((ZalvoLio.Cupid.Protocol.LBSInfo)value, writer); break;
				case 182: Write((ZalvoLio.Cupid.Protocol.HeadUrlInfo)value, writer); break;
				case 183: Write((ZalvoLio.Cupid.Protocol.UserVersion)value, writer); break;
				case 184: Write((ZalvoLio.Cupid.Protocol.FriendType)value, writer); break;
				case 185: Write((ZalvoLio.Cupid.Protocol.SplashInfo)value, writer); break;
				case 186: Write((ZalvoLio.Cupid.Protocol.FriendOperator)value, writer); break;
				case 187: Write((ZalvoLio.Cupid.Protocol.HeadOpType)value, writer); break;
				case 188: Write((ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityReq)value, writer); break;
				case 189: Write((ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityRsp)value, writer); break;
				// Cases 190 and 191 cast to Venus types named ReceiveGiftActivity, while cases 188
				// and 189 cast to Cupid types named GetReceivedGiftActivity. These are four
				// distinct types with four keys.
				case 190: Write((ZalvoLio.Protocol.Venus.ReceiveGiftActivityReq)value, writer); break;
				case 191: Write((ZalvoLio.Protocol.Venus.ReceiveGiftActivityRsp)value, writer); break;
				case 192: Write((ZalvoLio.Cupid.Protocol.GiftActivityList)value, writer); break;
				case 193: Write((ZalvoLio.Cupid.Protocol.GiftActivity)value, writer); break;
				case 194: Write((ZalvoLio.Cupid.Protocol.MarketingActivity)value, writer); break;
				case 195: Write((ZalvoLio.Cupid.Protocol.GetMarketingActivitiesReq)value, writer); break;
				case 196: Write((ZalvoLio.Cupid.Protocol.GetMarketingActivitiesRsp)value, writer); break;
				case 197: Write((ZalvoLio.Cupid.Protocol.Article)value, writer); break;
				case 198: Write((ZalvoLio.Cupid.Protocol.BuyStarReq)value, writer); break;
				case 199: Write((ZalvoLio.Cupid.Protocol.BuyStarRsp)value, writer); break;
				case 200: Write((ZalvoLio.Cupid.Protocol.Comment)value, writer); break;
				case 201: Write((ZalvoLio.Cupid.Protocol.GetGiftActivityReq)value, writer); break;
				case 202: Write((ZalvoLio.Cupid.Protocol.GetGiftActivityRsp)value, writer); break;
				case 203: Write((ZalvoLio.Cupid.Protocol.GetNearbyArticleListReq)value, writer); break;
				case 204: Write((ZalvoLio.Cupid.Protocol.GetNearbyArticleListRsp)value, writer); break;
				// From case 201 to case 218 the odd cases cast to requests and the even cases to
				// responses. For example, case 205 takes a GetOtherGroupAnswerReq and case 206 its
				// response.
				case 205: Write((ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerReq)value, writer); break;
				case 206: Write((ZalvoLio.Cupid.Protocol.GetOtherGroupAnswerRsp)value, writer); break;
				case 207: Write((ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Req)value, writer); break;
				case 208: Write((ZalvoLio.Cupid.Protocol.GetOtherProfileTagV2Rsp)value, writer); break;
				case 209: Write((ZalvoLio.Cupid.Protocol.GetOwnerAllTagReq)value, writer); break;
				case 210: Write((ZalvoLio.Cupid.Protocol.GetOwnerAllTagRsp)value, writer); break;
				case 211: Write((ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerReq)value, writer); break;
				case 212: Write((ZalvoLio.Cupid.Protocol.GetOwnerGroupAnswerRsp)value, writer); break;
				case 213: Write((ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Req)value, writer); break;
				case 214: Write((ZalvoLio.Cupid.Protocol.GetOwnerProfileTagV2Rsp)value, writer); break;
				case 215: Write((ZalvoLio.Cupid.Protocol.GetRecommendTagV2Req)value, writer); break;
				case 216: Write((ZalvoLio.Cupid.Protocol.GetRecommendTagV2Rsp)value, writer); break;
				case 217: Write((ZalvoLio.Cupid.Protocol.GetUserDiamondInfoReq)value, writer); break;
				// Case 218 ends the last stretch of request and response pairs. The next four
				// cases route single types before the final pair.
				case 218: Write((ZalvoLio.Cupid.Protocol.GetUserDiamondInfoRsp)value, writer); break;
				case 219: Write((ZalvoLio.Cupid.Protocol.GiftContent)value, writer); break;
				case 220: Write((ZalvoLio.Cupid.Protocol.LoginInfo)value, writer); break;
				case 221: Write((ZalvoLio.Cupid.Protocol.MessageType)value, writer); break;
				case 222: Write((ZalvoLio.Cupid.Protocol.ShareGiveType)value, writer); break;
				case 223: Write((ZalvoLio.Cupid.Protocol.UnLockFaceDelStarReq)value, writer); break;
				// This is the highest key. Control leaves the switch after this case or when no
				// case matched, so keys above 224 and negative keys end here with nothing written
				// and nothing thrown.
				case 224: Write((ZalvoLio.Cupid.Protocol.UnLockFaceDelStarRsp)value, writer); break;
			}
        }

		/// <summary>
		/// The key of a listed type, -1 for any other.
		/// </summary>
		protected override int GetKeyImpl(Type key)
		{
			// This variable receives the TryGetValue result. It is left at 0 when the lookup
			// fails, and 0 is MessageRecord's key, so the conditional below returns -1 in that
			// case instead of this value.
			int value;
			// Examples: typeof(LoginReq) gives 6 and typeof(UnLockFaceDelStarRsp) gives 224. A
			// type not in the table gives -1, which matches no case in Serialize. A null Type
			// makes Dictionary.TryGetValue throw ArgumentNullException rather than return -1.
			return knownTypes.TryGetValue(key, out value) ? value : -1;
		}

		/// <summary>
		/// Nothing reads through this model, so reading hands the value back untouched.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			// The key is ignored and nothing is read from source, so the reader's position does
			// not move. Whatever object came in, null included, is the result.
			return value;
		}

		/// <summary>
		/// The static constructor runs once per application domain before the first use of the
		/// class. After the field initializer above it, knownTypes is fully built before any
		/// instance can be made. A C# type with an explicit static constructor does not get
		/// beforefieldinit, so the table is set up right at first access and not at some earlier
		/// point the runtime might choose.
		/// </summary>
		static ProtobufSerializer()
		{
		}

		/// <summary>
		/// A public parameterless constructor, so the model can be created with new. Every instance
		/// shares the same static knownTypes table, so creating more than one instance does not
		/// build the table again.
		/// </summary>
		public ProtobufSerializer()
		{
		}
    }
}
