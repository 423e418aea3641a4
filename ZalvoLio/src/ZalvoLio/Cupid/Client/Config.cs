using ZalvoLio.Venus.Data;

namespace ZalvoLio.Cupid.Client
{
    /// <summary>
    /// The client's settings and its player.
    /// </summary>
    public static class Config
    {
        public static readonly Player GPPlayer = new Player();

        /// <summary>
        /// The player of this client: the logged-in user.
        /// </summary>
        public class Player
        {
            /// <summary>The logged-in user's inner id, 0 when nobody is logged in.</summary>
            public ulong Uid
            {
                get { return User.loggedIn != null ? User.loggedIn.id : 0; }
            }

            /// <summary>The flower a present priced 0 is shown with: a single one.</summary>
            public PriceFlower HalfPriceFlower = new PriceFlower { ID = 0, Num = 1 };
        }
    }
}
