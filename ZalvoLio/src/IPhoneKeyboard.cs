/// <summary>
/// A two-value return key enum and an interface with one recycle hook.
/// </summary>
public enum IPhoneReturnKeyType
{
    ReturnKeySend,
    ReturnKeyDone
} ;

public interface IRecycle
{
    void OnRecycle();
}
