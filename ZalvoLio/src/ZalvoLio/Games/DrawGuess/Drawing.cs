/*
 * Holds one static, process-wide setting, NumSamples, chosen from the Samples enum and None by
 * default.
 */
using UnityEngine;

namespace ZalvoLio.Games.DrawGuess
{
    public class Drawing
    {
        public enum Samples
        {
            None = 0, Samples2 = 1, Samples4 = 2, Samples8 = 3, Samples16 = 4, Samples32 = 5, RotatedDisc = 6
        }

        public static Samples NumSamples = Samples.None;
    }
}
