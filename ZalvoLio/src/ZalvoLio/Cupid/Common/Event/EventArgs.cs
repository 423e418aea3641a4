/*
 * Declares the payload classes passed along with the app's events. They cover network state
 * changes, error codes, friend removal and friend-type changes, chat exit, frame-rate reports and
 * photo lists. They also cover location fixes, registration regions, nearby-person data, red-dot
 * counts, incoming messages, native keyboard and text box geometry, popup visibility, article
 * deletions and heart purchases. The classes mostly copy their constructor arguments into public
 * fields, so a handler reads the values straight from the args object. PurchaseHeartEventArgs
 * lives in a second namespace declared in the same file.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Venus.Manage;
using ZalvoLio.Layout;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.Data;
using ZalvoLio.Protocol.Venus;


namespace ZalvoLio.Cupid.Common.Event
{
    //测试用
    public class MyEventArgs : EventArgs
    {
        public readonly int age;
        /// <summary>
        /// Demo's testHandler takes this type as its args parameter.
        /// </summary>
        public MyEventArgs(int age)
        {
            this.age = age;
        }
    }

    //网络联网状态改变时触发该事件
    public class ConnectNetEventArgs : EventArgs
    {
        public NetState netState;

        public ConnectNetEventArgs(NetState netState)
        {
            this.netState = netState;
        }
    }

    public class CommErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Error code carried as a plain int, stored as given with no range check.
        /// </summary>
        public int ErrorCode;
        public CommErrorEventArgs(int ErrorCode)
        {
            this.ErrorCode = ErrorCode;
        }
    }

    // 删除小伙伴后抛出该事件
    public class DeleteFriendEventArgs : EventArgs
    {
        /// <summary>
        /// Inner id of the removed friend; readonly, so only the constructor can set it.
        /// </summary>
        public readonly ulong deleteInnerId;

        public DeleteFriendEventArgs(ulong deleteInndeId)
        {
            deleteInnerId = deleteInndeId;
        }
    }

    //退出聊天事件
    public class ExitChatWindowEventArgs : EventArgs
    {
        /// <summary>
        /// Inner id of the chat whose window was closed; unlike the friend-deletion args, this is a
        /// mutable public field.
        /// </summary>
        public ulong chatInnerId;

        public ExitChatWindowEventArgs(ulong chatInnderId)
        {
            chatInnerId = chatInnderId;
        }
    }


    public class FluencyEventArgs : EventArgs
    {
        /// <summary>
        /// isBusy and currentFPS are stored independently; the constructor does not derive one from
        /// the other, so the sender decides what busy means at a given frame rate.
        /// </summary>
        public bool isBusy;
        public int currentFPS;

        public FluencyEventArgs(bool IsBusy, int FPS)
        {
            isBusy = IsBusy;
            currentFPS = FPS;
        }
    }

    /// <summary>
    /// Unlike its siblings, this class does not inherit EventArgs, so it cannot be passed where an
    /// EventArgs is expected.
    /// </summary>
    public class ForbiddenEventArgs
    {
        public ulong innerId;
        public ForbiddenEventArgs(ulong _innerId)
        {
            innerId = _innerId;
        }
    }

    // friendType 发生变化(增加/删除)
    public class FriendChangedEventArgs : EventArgs
    {
        public FriendChangedTabType friendChangedTabType;
        public bool IsForceUpdated;

        /// <summary>
        /// IsForceUpdated keeps its default of false when this one-argument constructor is used.
        /// </summary>
        public FriendChangedEventArgs(FriendChangedTabType friendChangedTabType)
        {
            this.friendChangedTabType = friendChangedTabType;
        }

        public FriendChangedEventArgs(FriendChangedTabType friendChangedTabType, bool isUpdated)
        {
            this.friendChangedTabType = friendChangedTabType;
            IsForceUpdated = isUpdated;
        }

        public FriendChangedEventArgs(ZalvoLio.Cupid.Protocol.FriendType afterChangedFriendType)
        {
        }

        public FriendChangedEventArgs(ZalvoLio.Cupid.Protocol.FriendType friendType, bool isForceUpdated)
        {
            IsForceUpdated = isForceUpdated;
        }
    }

    public class FriendTypeChangedEventArgs : EventArgs
    {
        public ulong inner_id;
        /// <summary>
        /// This is the Venus protocol FriendType, a different type from the Cupid protocol
        /// FriendType accepted by FriendChangedEventArgs.
        /// </summary>
        public ZalvoLio.Protocol.Venus.FriendType friendType;

        public FriendTypeChangedEventArgs(ulong inner_id, ZalvoLio.Protocol.Venus.FriendType friendType)
        {
            this.inner_id = inner_id;
            this.friendType = friendType;
        }
    }

    //头像/相册添加/移除/提交成功等多次触发。
    public class HeaderPhotoChangedArgs : EventArgs
    {
        /// <summary>
        /// The list reference is stored as is, so later changes to the caller's list show through
        /// this args object.
        /// </summary>
        public List<string> photoList = null;
        public HeaderPhotoChangedArgs(List<string> list)
        {
            photoList = list;
        }
    }

    /// <summary>
    ///定位地址改变事件
    /// </summary>
    public class LocationUpdateEventArgs : EventArgs
    {
        public double latitude;  // 纬度
        public double longitude; // 精度
        public double h_err; //! < 水平方向误差，单位为米
        public double distanceChanged; //一次定位距上次定位的距离变化（first location为0）
        /// <summary>
        /// All four values are stored unchanged, with no unit conversion or range check on the
        /// coordinates.
        /// </summary>
        public LocationUpdateEventArgs(double latitude, double longitude, double h_err, double distanceChanged)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.h_err = h_err;
            this.distanceChanged = distanceChanged;
        }
    }
    
    /// <summary>
    /// 客户端注册时需要使用的地理坐标事件
    /// </summary>
    public class LocationRegisterEventArgs : EventArgs
    {
        /// <summary>
        /// Numeric province and city ids; the id scheme is whatever the sender supplies.
        /// </summary>
        public uint provinceID;
        public uint cityID;

        public LocationRegisterEventArgs(uint provinceID, uint cityID)
        {
            this.provinceID = provinceID;
            this.cityID = cityID;
        }
    }

    /// <summary>
    /// 附近的人数据改变事件
    /// </summary>
    public class MeetingDataChangedArgs : EventArgs
    {
        /// <summary>
        /// Both protocol objects are held by reference, not copied.
        /// </summary>
        public ZalvoLio.Protocol.Venus.PersonInfo personInfo;
        public ZalvoLio.Protocol.Venus.AllUserInfo allUserInfo;

        public MeetingDataChangedArgs(ZalvoLio.Protocol.Venus.PersonInfo info, ZalvoLio.Protocol.Venus.AllUserInfo userinfo)
        {
            personInfo = info;
            allUserInfo = userinfo;
        }
    }

    public class MessageListReddotEventArgs : EventArgs
    {
        /// <summary>
        /// Stored without clamping, so zero or negative counts pass through to handlers.
        /// </summary>
        public int messageListReddotNumber;

        public MessageListReddotEventArgs(int redDotNumber)
        {
            messageListReddotNumber = redDotNumber;
        }
    }

    //新消息接收事件
    public class MessageUpdateEventArgs : EventArgs
    {
        public readonly RecvNewMessageRsp recvNewMessageRsp;
        public readonly RequestResult requestResult;
        public readonly List<MessageItem> recvNewMessageList;

        /// <summary>
        /// Parameter order differs from field order: the message list comes second and the request
        /// result last.
        /// </summary>
        public MessageUpdateEventArgs(RecvNewMessageRsp recvNewMessageRsp, List<MessageItem> recvNewMessageList, RequestResult requestResult)
        {
            this.recvNewMessageRsp = recvNewMessageRsp;
            this.recvNewMessageList = recvNewMessageList;
            this.requestResult = requestResult;
        }
    }

    /// <summary>
    ///原生键盘将要出现
    /// </summary>
    public class NKeyBoardWillShowEventArgs : EventArgs
    {
        /// <summary>
        /// ContentPoster and EditTabBContainerController also receive this type in their
        /// keyboard-will-hide handlers, so it serves both show and hide.
        /// </summary>
        public int keyBoardHeight;//键盘高度
        public double animationDuration; //执行动画时间
        public int animationCurve; //动画类型

        public NKeyBoardWillShowEventArgs(int keyBoardHeight, double animationDuration, int animationCurve)
        {
            this.keyBoardHeight = keyBoardHeight;
            this.animationDuration = animationDuration;
            this.animationCurve = animationCurve;
        }
    }

    /// <summary>
    ///原生键盘位置和大小变化
    /// </summary>
    public class NTextBoxFrameChangedEventArgs : EventArgs
    {
        public int x;//x坐标
        public int y; // y坐标
        public int w; //宽度
        public int h; //高度

        /// <summary>
        /// The frame is stored as four separate ints, origin first and then size.
        /// </summary>
        public NTextBoxFrameChangedEventArgs(int x, int y, int w, int h)
        {
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
        }
    }

    //周围的人删除消息
    public class NearbyDeleteEventArgs : EventArgs
    {
        public readonly UInt64 articleId;
        public NearbyDeleteEventArgs(UInt64 articleId)
        {
            this.articleId = articleId;
        }
    }

    //发布消息到我的空间时抛出该事件
    public class NearbyPublishEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the published card by reference.
        /// </summary>
        public readonly NearbyCard nearbyCard;

        public NearbyPublishEventArgs(NearbyCard nearbyCard)
        {
            this.nearbyCard = nearbyCard;
        }
    }

    //设定arguments
    public class PopupEventArgs : EventArgs
    {
        public bool isShow;

        public PopupEventArgs(bool isShow)
        {
            this.isShow = isShow;
        }
    }

    ////Profile中的最近更新发表/删除多次触发。
    public class ProfileDeleteEventArgs : EventArgs
    {
        /// <summary>
        /// Same shape as NearbyDeleteEventArgs but a distinct type, so profile and nearby deletion
        /// handlers are not interchangeable.
        /// </summary>
        public readonly UInt64 articleId;
        public ProfileDeleteEventArgs(UInt64 articleId)
        {
            this.articleId = articleId;
        }
    }   
}


namespace ZalvoLio.Venus.Manage
{
    /// <summary>
    ///充值事件
    /// </summary>
    public class PurchaseHeartEventArgs : EventArgs
    {
        public readonly UInt64 trasactionId;
        public readonly int totoalHeart;
        public readonly int newAddHeart;

        /// <summary>
        /// Carries both the running total and the amount just added, so a handler need not compute
        /// the difference.
        /// </summary>
        public PurchaseHeartEventArgs(ulong trasactionId, int totalHeart, int newAddHeart)
        {
            this.trasactionId = trasactionId;
            totoalHeart = totalHeart;
            this.newAddHeart = newAddHeart;
        }
    }
}
