/*
 * Pairs a nearby person's record, whose inner_id identifies the card, with that user's profile;
 * cards built from the cache can carry a null profile.
 */
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;

namespace ZalvoLio.Cupid
{
    public class AroundCardData 
    {
        public AllUserInfo allUserInfo;
        public PersonInfo personInfo;

        public AroundCardData(AllUserInfo _allUserInfo, PersonInfo _personInfo)
        {
            allUserInfo = _allUserInfo;
            personInfo = _personInfo;
        }
    }
}
