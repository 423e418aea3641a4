/*
 * Delegates for writing a multipart body head and for reporting an upload result, plus the upload
 * kinds.
 */
namespace ZalvoLio.Cupid.Manager
{
    /// <summary>
    /// The StringBuilder is passed by ref, so a handler can put in a different builder as well as
    /// append to it.
    /// </summary>
    public delegate void packetBodyHead(ref System.Text.StringBuilder sb, string strBoundary, string fileName);

    public delegate void fileUploadResultCallBack(FileUploader uploder, string data);

    public enum UploadType
    {
        uiPortrait = 0,
        chatPic = 1,
        nearBy = 2,
        log = 3
    }
}
