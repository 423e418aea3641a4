namespace ZalvoLio.Cupid.Nearby
{
    /// <summary>
    /// The flowers an article got: how many in all and whether the logged-in user threw some.
    /// </summary>
    public class NearbyFlowerInfoData
    {
        public delegate void FlowerInfoChanged(object flowerInfoData);

        public int totalFlowerNum;
        public bool hasThrownFlower;
        public ulong articleId;
        public ulong authorId;

        /// <summary>Heard by the views that show this info (NearbyFlowerView, NearbyFlowerViewModel).</summary>
        public event FlowerInfoChanged OnFlowerInfoChanged;

        public NearbyFlowerInfoData(int totalFlowerNum, bool hasThrownFlower)
        {
            this.totalFlowerNum = totalFlowerNum;
            this.hasThrownFlower = hasThrownFlower;
        }
    }
}
