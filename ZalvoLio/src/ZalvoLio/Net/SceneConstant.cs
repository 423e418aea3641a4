namespace ZalvoLio.Net
{
    /// <summary>Ids of the scene messages MsgDispatcher sends.</summary>
    public static class SceneConstant
    {
        /// <summary>The user has answered few questions: offer new ones.</summary>
        public const int SCENE_RESPONSE_NEW_QUESTION = 1;
    }
}
