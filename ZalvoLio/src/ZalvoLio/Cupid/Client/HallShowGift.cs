namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// A price shown as flowers: the bouquet (ID, see HallShowGift.BouquetSizes) and how many of it.
    /// </summary>
    public class PriceFlower
    {
        public int ID;
        public int Num;
    }

    /// <summary>
    /// How presents are shown in the hall.
    /// </summary>
    public static class HallShowGift
    {
        /// <summary>The flowers in the bouquet of each ID (the dating_flower_N sprites).</summary>
        public static readonly int[] BouquetSizes = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 24, 25, 30, 33, 88, 116, 128 };

        /// <summary>
        /// The largest bouquet the price is a whole number of, and that number: 100 gives 4 of 25.
        /// </summary>
        public static PriceFlower GetPriceFlower(int price)
        {
            int id = BouquetSizes.Length - 1;
            while (price % BouquetSizes[id] != 0) id--;
            return new PriceFlower { ID = id, Num = price / BouquetSizes[id] };
        }
    }
}
