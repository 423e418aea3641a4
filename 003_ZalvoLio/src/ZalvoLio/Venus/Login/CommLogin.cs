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
        EAlreadyRegister = 23
    }

    public interface ICommLoginController
    {
        void NotifyCommLoginResult(ELoginResult result);
        void NotifyCommRegisterResult(ELoginResult result);
        void NotifyCommModifyPwdResult(ELoginResult result);
    }
}
