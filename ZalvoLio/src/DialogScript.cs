/// <summary>
/// Signature for a callback that receives a single yes-or-no answer.
/// </summary>
public delegate void DialogCallBack(bool yes);
