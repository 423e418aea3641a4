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
			{typeof(ZalvoLio.Cupid.Protocol.RichMessage), 1},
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
			{typeof(ZalvoLio.Cupid.Protocol.PublishArticleRsp), 29},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteArticleReq), 30},
			{typeof(ZalvoLio.Cupid.Protocol.DeleteArticleRsp), 31},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleCommentReq), 32},
			{typeof(ZalvoLio.Cupid.Protocol.GetArticleCommentRsp), 33},
			{typeof(ZalvoLio.Cupid.Protocol.PublishCommentReq), 34},
			{typeof(ZalvoLio.Cupid.Protocol.PublishCommentRsp), 35},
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
			{typeof(ZalvoLio.Cupid.Protocol.PushLoginReq), 62},
			{typeof(ZalvoLio.Cupid.Protocol.PushLoginRsp), 63},
			{typeof(ZalvoLio.Cupid.Protocol.PushLogoutReq), 64},
			{typeof(ZalvoLio.Cupid.Protocol.PushLogoutRsp), 65},
			{typeof(ZalvoLio.Cupid.Protocol.PushMessageReq), 66},
			{typeof(ZalvoLio.Cupid.Protocol.PushMessageRsp), 67},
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
			{typeof(ZalvoLio.Cupid.Protocol.ReportUserReq), 93},
			{typeof(ZalvoLio.Cupid.Protocol.ReportUserRsp), 94},
			{typeof(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendReq), 95},
			{typeof(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendRsp), 96},
			{typeof(ZalvoLio.Cupid.Protocol.GetGroupDetailReq), 97},
			{typeof(ZalvoLio.Cupid.Protocol.GetGroupDetailRsp), 98},
			{typeof(ZalvoLio.Cupid.Protocol.Option), 99},
			{typeof(ZalvoLio.Cupid.Protocol.Question), 100},
			{typeof(ZalvoLio.Cupid.Protocol.QuestionGroupBase), 101},
			{typeof(ZalvoLio.Cupid.Protocol.QuestionGroup), 102},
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
			{typeof(ZalvoLio.Cupid.Protocol.PurchaseReq), 141},
			{typeof(ZalvoLio.Cupid.Protocol.PurchaseRsp), 142},
			{typeof(ZalvoLio.Cupid.Protocol.RecvNewMessageReq), 143},
			{typeof(ZalvoLio.Cupid.Protocol.RecvNewMessageRsp), 144},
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
			{typeof(ZalvoLio.Cupid.Protocol.SearchTagReq), 166},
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
			{typeof(ZalvoLio.Cupid.Protocol.ReceiveGiftActivityReq), 190},
			{typeof(ZalvoLio.Cupid.Protocol.ReceiveGiftActivityRsp), 191},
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
		static void Write(ZalvoLio.Cupid.Protocol.RichMessage obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RegisterReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RegisterRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CheckRegisterStatusReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CheckRegisterStatusRsp obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawAnswerCorrectListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetDrawArticleListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ListNumInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FeedsInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PublishArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PublishArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteArticleReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteArticleRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleCommentRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PublishCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PublishCommentRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteCommentReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeleteCommentRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DoLikeReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DoLikeRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UndoLikeReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UndoLikeRsp obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.PushCmd obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushLoginReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushLoginRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushLogoutReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushLogoutRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PushMessageRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BaseUserInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetUserInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BatchGetUserInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetFriendListReq obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.DiamondInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserReceiveDiamondInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetUserSendDiamondInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetArticleReceiveDiamondInfoRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ReportUserReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ReportUserRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RefuseNearbyFriendRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGroupDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGroupDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Option obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Question obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.QuestionGroupBase obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.QuestionGroup obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLocationDetailReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetLocationDetailRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherQuestionListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherQuestionListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerQuestionListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ArticleType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.AuthorArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Constellation obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ChangeFriendStatusReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ChangeFriendStatusRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCityIdReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetCityIdRsp obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.LikeInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Answer obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Req obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyProfileTagV2Rsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ArticlePicture obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PictureTag obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Tag obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.TagStatus obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PictureTagType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGoodListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGoodListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GoodList obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PurchaseReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.PurchaseRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RecvNewMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RecvNewMessageRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SendMessageReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SendMessageRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.DeviceType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NetWorkType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.RegisterType obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.GetTagSmartboxRsp.ResultItem obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.CacheItem obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendVersion obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOtherReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOtherRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOwnerReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SubmitAtOwnerRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOtherProfileTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetOwnerProfileTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SearchTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SelectCond obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SearchTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyShowTagReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ModifyShowTagRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetRecommendListRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.VipInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyVipReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyVipRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.VipPrice obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NearbyArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendIdInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.AuthorInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.NormalArticle obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.LBSInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.HeadUrlInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UserVersion obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.SplashInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.FriendOperator obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.HeadOpType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetReceivedGiftActivityRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ReceiveGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ReceiveGiftActivityRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GiftActivityList obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GiftActivity obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.MarketingActivity obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetMarketingActivitiesRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Article obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyStarReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.BuyStarRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.Comment obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGiftActivityReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetGiftActivityRsp obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleListReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.GetNearbyArticleListRsp obj, ProtoWriter writer) {}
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
		static void Write(ZalvoLio.Cupid.Protocol.GiftContent obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.LoginInfo obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.MessageType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.ShareGiveType obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarReq obj, ProtoWriter writer) {}
		static void Write(ZalvoLio.Cupid.Protocol.UnLockFaceDelStarRsp obj, ProtoWriter writer) {}

        /// <summary>
        /// The TypeModel entry point for writing. The key parameter is meant to hold one of the
        /// integers from knownTypes, and value is the object to be written for that key. Because
        /// the key is a plain int, the key and the value's runtime type must agree: a key that
        /// belongs to another type, or one outside 0 to 224, does not match any entry in the table.
        /// The override is protected internal, so it is reached through the library's own serialize
        /// calls and not called directly by app code.
        /// </summary>
        protected internal override void Serialize(int key, object value, ProtoWriter writer)
        {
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
