/*
 * Callbacks for a photo click, a finished view refresh, and an input change that reports the field
 * name and the new text.
 */
using ZalvoLio.Cupid.Data;

namespace ZalvoLio.Cupid.PersonalData
{
    public interface OnPhotoItemClick
    {
        void OnItemClick();
    }

    public interface IViewRefreshInterface
    {
        void OnRefreshFinished();
    }

    public interface IPersonalDataInput
    {
        void OnInputChanged(string field, string newString);
    }
}
