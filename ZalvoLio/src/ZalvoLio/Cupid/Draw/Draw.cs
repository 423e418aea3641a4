/*
 * Callback delegates for clicking an author who guessed correctly and for receiving a list of
 * random titles.
 */
using System.Collections.Generic;

using ZalvoLio.Cupid.Protocol;

namespace ZalvoLio.Cupid.Draw
{
    public delegate void OnDrawGuessSuccessItemClick(AuthorInfo authorInfo);

    public delegate void GetRandomTitleCallback(List<string> titleList);
}
