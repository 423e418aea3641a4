/// <summary>
/// Callback invoked for a button, handed one untyped object argument.
/// </summary>
public delegate void ButtonCallBack(object obj);
