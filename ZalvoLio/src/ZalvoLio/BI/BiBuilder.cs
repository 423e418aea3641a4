using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Network.Request;
using ZalvoLio.Data;

namespace ZalvoLio.BI
{
    /// <summary>
    /// The names of the events the screens report.
    /// </summary>
    public static class MTAConst
    {
        public const string EVENT_GIFT_AFFIRM = "gift_affirm";
        public const string EVENT_GIFT_CANCEL = "gift_cancel";
    }

    /// <summary>
    /// Reports what the user does to the statistics service. That service can't be reached from
    /// here: each event is kept in events and logged.
    /// </summary>
    public static class BiBuilder
    {
        public static readonly List<object[]> events = new List<object[]>();

        public static void Click(string eventId, object arg1, object arg2)
        {
            lock (events) events.Add(new object[] { eventId, arg1, arg2 });
            Debug.Log("BI click " + eventId);
        }
    }

    /// <summary>
    /// The HTTP request a statistics record goes with.
    /// </summary>
    public class HttpRequest
    {
        public static HttpRequest Create()
        {
            return new HttpRequest();
        }
    }

    /// <summary>
    /// Records that a present was exchanged (type, how). The statistics service can't be reached
    /// from here and no contract carries it: the record is kept as a BiBuilder event, then the
    /// callback hears it was taken.
    /// </summary>
    public class SendGiftExchangeLogRequest : ITMRequest
    {
        public SendGiftExchangeLogRequest(DataStorage from, int presentType, int exchangeType, HttpRequest http, ITMRequest.ShowUIAction callback)
        {
            request = new object[] { "gift_exchange", presentType, exchangeType };
            BiBuilder.Click("gift_exchange", presentType, exchangeType);
            if (callback != null) callback(this, true);
        }

        public object request { get; private set; }
        public object response { get { return null; } }
        public bool isError { get { return false; } }
        public int errorCode { get { return 0; } }
    }
}
