namespace ZalvoLio.Venus.Login
{
    public enum ELoginResult
    {
        /// <summary>
        /// The values are not sequential (19, 23) and must match the result codes they are compared
        /// with.
        /// </summary>
        ESuccess = 0,
        EFailed = 1,
        ERSANotFound = 2,
        EVerifyCodeFailed = 19,
        EAlreadyRegister = 23,
        /// <summary>
        /// EPasswdExpired is a server result that the stand-in never gives; the other three the
        /// client itself reports to the login controller.
        /// </summary>
        EPasswdExpired = 100,
        EUnknown = 101,
        EResetPwd = 102,
        ENetworkError = 103
    }

    public interface ICommLoginController
    {
        void NotifyCommLoginResult(ELoginResult result);
        void NotifyCommRegisterResult(ELoginResult result);
        void NotifyCommModifyPwdResult(ELoginResult result);
    }
}
