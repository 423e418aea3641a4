/*
 * A BaseGreetDao subclass with a private constructor, a static instance field and its own override
 * of OnRecycle.
 */
using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Cupid.Manager
{
    public class InputGreetDao : BaseGreetDao
    {
        public static string TABLE_NAME = null;
        private static InputGreetDao instance;

        private InputGreetDao()
        {
        }

        private void CreateInputGreetDao()
        {
        }

        public override void OnRecycle()
        {
        }
    }
}
