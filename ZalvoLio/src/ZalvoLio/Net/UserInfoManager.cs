namespace ZalvoLio.Net
{
    /// <summary>What the app knows of the logged-in user beyond the profile: the questions answered.</summary>
    public class UserInfoManager
    {
        public static readonly UserInfoManager Instance = new UserInfoManager();

        public readonly OwnerInfo OwnerUserInfo = new OwnerInfo();

        public class OwnerInfo
        {
            public readonly ExtendInfo userExtendInfo = new ExtendInfo();
        }

        public class ExtendInfo
        {
            public readonly AnswerList answerList = new AnswerList();
        }

        public class AnswerList
        {
            public int answerCount;
        }
    }
}
