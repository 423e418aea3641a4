/*
 * Groups static unlock and clear calls keyed by inner id, with storage key constants and free
 * unlock counts of 10 for VIP 1 and 15 for VIP 2.
 */
using UnityEngine;

namespace ZalvoLio.Cupid.Data
{
    public class UnlockedPortaitManager
    {
        const string PORTAIT_LOCK_PREFIX_KEY = "PortaitLock_";
        const string PREVIOUS_PORTAIT_LOCK_DATE_KEY = "PreviousPortaitLockDate";
        const int VIP_1_FREE_UNLOCK_COUNT = 10;
        const int VIP_2_FREE_UNLOCK_COUNT = 15;

        public UnlockedPortaitManager()
        {
        }


        public static void unlock(ulong innerId)
        {
        }

        public static void clear(ulong innerId)
        {
        }
    }
}
