// A small working replacement for NGUI: BetterList, the buffer type of widget geometry (the stand-in draws nothing).
public class BetterList<T>
{
}
