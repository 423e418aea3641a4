/*
 * Publishes a location-tagged article from a NearbyCard. A card with image bytes gets a broadcast
 * placeholder marked as sending, and its bytes are uploaded. The article is then sent with the
 * uploaded url, or with the card's own image_url if the upload fails. A card without bytes is sent
 * at once with no placeholder. SendArticleData builds the content, options and GPS objects,
 * registers the placeholder with NearbyDataManager and sets the placeholder's status from the
 * publish result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ZalvoLio.Cupid.Nearby; // NearbyCard
using ZalvoLio.Cupid.Data; // Person
using ZalvoLio.Cupid.Manager; // NearbyDataManager, FileUploadManager
using ZalvoLio.Protocol.Venus;
using ZalvoLio.Venus.Data; // IRequestDataInterface
using ZalvoLio.Venus.Manager; // SystemManager
using ZalvoLio.UnityNetwork;
using ZalvoLio.Venus.Share; // NearbyUtil
using ZalvoLio.Venus.Login;
using Object = UnityEngine.Object;

namespace ZalvoLio
{
    public class NearbyManager
    {
        public static NearbyManager instance = new NearbyManager();

        public void PublishNearbyCard(NearbyCard card, float latitude, float longitude)
        {
            if (card == null)
                return;

            // Captured before the upload so the failure path can still publish with the card's
            // original image_url.
            var picture_url = card.image_url;
            if (card.image_data != null && card.image_data.Length > 0)
            {
                // The card's bytes are replaced by the output of scaleTo, so the upload sends the
                // processed image.
                card.image_data = ImageProcess.scaleTo(card.image_data, 256000, 2048);

                NearbyCard fakeNearbyCard = new NearbyCard();
                fakeNearbyCard.user = Person.LocalPerson;
                fakeNearbyCard.content = card.content;
                fakeNearbyCard.type = card.type;
                fakeNearbyCard.sendStatus = (int)eCHAT_STATUS.MESSAGE_SEND_DOING;
                fakeNearbyCard.article_time = EncrptyKeyManager.Instance.m_ServerTimeStamp;
                // The placeholder goes at once to the feeds that show the user's cards (ProfileListView).
                EventManager.GetInstance().OnNearbyPublish(new ZalvoLio.Cupid.Common.Event.NearbyPublishEventArgs(fakeNearbyCard));


                FileUploadManager.instance.UploadNearbyImage(card.image_data, (fileUploader) =>
                {

                    // Runs only after the upload reports success, so the article goes out once the
                    // image url is known.
                    SendArticleData(card.content, fileUploader.url, card.tag_list, latitude, longitude, card.options, fakeNearbyCard);
                }, (v) =>
                {
                    Log("图片上传失败");
                    // A failed upload still publishes the article, using the url from before the
                    // upload, and then marks the placeholder failed.
                    SendArticleData(card.content, picture_url, card.tag_list, latitude, longitude, card.options, fakeNearbyCard);
                    fakeNearbyCard.sendStatus = (int)eCHAT_STATUS.MESSAGE_SEND_FAILD;
                }, (data1, data2) => { });

                return;
            }

            // With a null placeholder, the publish result changes no status and FakeNewCard is
            // left as it was.
            SendArticleData(card.content, picture_url, card.tag_list, latitude, longitude, card.options, null);
        }

        private void SendArticleData(string content, string picture_url, List<PictureTag> tag_list, float latitude, float longitude, NearbyArticleOptions options, NearbyCard fakeNearbyCard)
        {
            string address = LBSManager.instance.m_strAddress;
            string city = LBSManager.instance.m_strCity;
            // A null or empty address or city is sent as an empty string, never null.
            if (string.IsNullOrEmpty(address))
                address = "";
            if (string.IsNullOrEmpty(city))
                city = "";



            ArticleContent basicContentInfo = new ArticleContent();
            basicContentInfo.content = content;
            // The list always holds exactly one entry, whatever picture_url holds, even null or
            // empty.
            basicContentInfo.pictures = new List<string> { picture_url };
            basicContentInfo.tag_list = tag_list;

            ArticleOption articleOptions = new ArticleOption();
            articleOptions.needFilter = options.needFilter;
            // The flag is inverted: true becomes 0 and false becomes 1.
            articleOptions.px_switch = options.px_switch ? 0 : 1;
            articleOptions.orig_picture = options.orig_picture;

            ArticleGps gps = new ArticleGps();
            gps.latitude = latitude;
            gps.longitude = longitude;
            gps.address = address;
            gps.city = city;

            NearbyCard card = new NearbyCard();
            // What gets published is this new card's content after ComposeContentToData, not the
            // raw content argument.
            card.ComposeContentToData(basicContentInfo);

            // 附近发文所需数据2017-05-08
            if (fakeNearbyCard != null)
            {
                fakeNearbyCard.fav_num = card.fav_num;
                fakeNearbyCard.fav_close = card.fav_close;
                fakeNearbyCard.will_num = card.will_num;
                fakeNearbyCard.will_close = card.will_close;
                fakeNearbyCard.comment_num = card.comment_num;
                fakeNearbyCard.comment_close = card.comment_close;
                fakeNearbyCard.article_id = card.article_id;
                fakeNearbyCard.tag_list = card.tag_list;
                // Registered before publishing, so NearbyDataManager already holds the placeholder
                // while the request is in flight.
                NearbyDataManager.instance.FakeNewCard = fakeNearbyCard;
            }

            NearbyUtil.PublishArticle(card.content, articleOptions, gps, (request, result) =>
            {
                if (fakeNearbyCard != null)
                {
                    if (result)
                    {
                        fakeNearbyCard.sendStatus = (int)eCHAT_STATUS.MESSAGE_SEND_SUCC;
                    }
                    else
                    {
                        fakeNearbyCard.sendStatus = (int)eCHAT_STATUS.MESSAGE_SEND_FAILD;
                    }

                }

            });
        }

        void Log(string message)
        {
            Debug.Log("[NearbyManager]:" + message);
        }
    }
}
