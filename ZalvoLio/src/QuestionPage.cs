using ZalvoLio.Cupid;
using ZalvoLio.Cupid.Common;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Protocol.Venus;

/// <summary>
/// Question page.
/// </summary>
public class QuestionPage : Page
{
}
