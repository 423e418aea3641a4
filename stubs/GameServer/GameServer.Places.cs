// Stands in for the game's server: the places accounts send (UPLOAD_LBS_INFO), kept on the account for the
// nearby list (GET_NEARBY_PERSONAL) to find it there and measure from.
using ZalvoLio.Protocol.Venus;
using ZalvoLio.UnityNetwork;

namespace ZalvoLio.Server
{
    public partial class GameServer
    {
        /// <summary>Keeps the caller's place, seen now.</summary>
        [Answers(CMD_ID.CMD_UPLOAD_LBS_INFO)]
        int UploadLBSInfo(Account self, byte[] data, ref object reply, ref string msg)
        {
            UploadLBSInfoReq r = Parse<UploadLBSInfoReq>(data);
            self.Latitude = (float)r.latitude;
            self.Longitude = (float)r.longitude;
            self.PlaceTime = Now();
            reply = new UploadLBSInfoRsp();
            return SUCCESS;
        }
    }
}
