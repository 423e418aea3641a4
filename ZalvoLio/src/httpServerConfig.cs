/// <summary>
/// A class holding only a private static instance field, which starts null.
/// </summary>
public class httpServerConfig
{
    private static httpServerConfig _instance = null;
}
