/*
 * Defines a pushed-message record of sender and receiver inner ids, and an EventArgs wrapper
 * exposing a list of such records as a readonly field.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZalvoLio.Venus.Manager;

namespace ZalvoLio.Cupid.Common.Event
{
    /// 每条消息对应的结构
    public class PushMessageInfo
    {
        public UInt64 sendMessageInnerId;           //发送方
        public UInt64 receiveMessageInnerId;      //接受方

    }
    //推送新消息
    public class PushNewMessageEventArgs : EventArgs
    {
        public readonly List<PushMessageInfo> pushMessageInfoList;

        public PushNewMessageEventArgs(List<PushMessageInfo> pushMessageInfoList)
        {
        }
    }
}
