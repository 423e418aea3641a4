using UnityEngine;
using ZalvoLio;
using UnityEngine;
using ZalvoLio.Cupid;
/// <summary>
/// NGUI button wrapper that routes OnClick and OnDoubleClick messages to the assigned
/// ButtonCallBack delegates.
/// </summary>
public class ButtonBehaviour : MonoBehaviour 
{
	/// <summary>
	/// Single-click callback. SetCallBackFuntion can also store a value in CallBackValue for the
	/// callback to use.
	/// </summary>
	public ButtonCallBack BtnCallBack;

    //加载自定义双击事件
    public ButtonCallBack BtnDoubleClickCallBack;

    public UILabel ButtonText;

	public UISprite ButtonBackground;

	public string ButtonName;

	/// <summary>
	/// The UIImageButton on this object.
	/// </summary>
	private UIImageButton btnImag;

    //btn回调函数可能需要的参数
    protected object CallBackValue;

    /// <summary>
    /// The names callers give the click callback and its value: all of them are BtnCallBack and
    /// CallBackValue.
    /// </summary>
    public ButtonCallBack onClick { get { return BtnCallBack; } set { BtnCallBack = value; } }
    public ButtonCallBack onClickCallback { get { return BtnCallBack; } set { BtnCallBack = value; } }
    public ButtonCallBack replied { get { return BtnCallBack; } set { BtnCallBack = value; } }
    public event ButtonCallBack OnClickEvent { add { BtnCallBack += value; } remove { BtnCallBack -= value; } }
    public object tags { get { return CallBackValue; } set { CallBackValue = value; } }
    public void SetTag(object value) { CallBackValue = value; }
    public ButtonBehaviour EventComponent { get { return this; } }
    public void SetEventDelegate(MonoBehaviour target, string eventName, ButtonCallBack callBack) { BtnCallBack = callBack; }
    public bool Enabled { set { SetEnabled(value); } }
    public bool Activate { set { SetButtonIsActive(value); } }
	
	/// <summary>
	/// Set only through the write-only BtnType property. Nothing shown reads it.
	/// </summary>
	private int m_btnType;

    /// <summary>
    /// 当按钮的颜色改变后按钮的状态也将改变
    /// </summary>
	public int BtnType
	{
		// There is no getter, so other code can set this value but cannot read it back.
		set
		{
			m_btnType = value;
		}
	}

	/// <summary>
	/// 按钮的回调函数：SetCallBackFuntion( myButton.BtnCallBack ) , myButton为Button的脚本实例 ，BtnCallBack中设置回调函数
	/// </summary>
	/// <param name="btnCB">Button call back.</param>
    public void SetCallBackFuntion(ButtonCallBack btnCB, object callBackValue)
    {
        BtnCallBack = btnCB;
        CallBackValue = callBackValue;
    }

    /// <summary>
    /// 按钮的回调函数：SetCallBackFuntion( myButton.BtnCallBack ) , myButton为Button的脚本实例 ，BtnCallBack中设置回调函数
    /// </summary>
    /// <param name="btnCB">Button call back.</param>
    public void SetCallBackFuntion(ButtonCallBack btnCB)
    {
        BtnCallBack = btnCB;
    }

    /// <summary>
    /// 设置双击响应函数
    /// </summary>
    /// <param name="btnCB"></param>
    public void SetDoubleClickCallBackFuntion(ButtonCallBack btnCB)
    {
        BtnDoubleClickCallBack = btnCB;
    }

    /// <summary>
    /// Raises the click event.
    /// </summary>
    void OnClick()
    {
        if (BtnCallBack != null)
            BtnCallBack(CallBackValue);
    }
	
	/// <summary>
    /// 加载自定义双击响应方法
    /// </summary>
    void OnDoubleClick()
    {
        if (BtnDoubleClickCallBack != null)
            BtnDoubleClickCallBack(CallBackValue);
    }

    /// <summary>
    /// 设置按钮是否可点击状态
    /// </summary>
	/// <param name="Flag">If set to <c>true</c> flag.</param>
	public void SetButtonStatus( bool Flag )
	{
		// Same effect as SetButtonActive and SetImageComponentActive, since all three only call
		// SetButtonIsActive.
		SetButtonIsActive( Flag );
	}

    /// <summary>
    /// 设置按钮的激活
    /// </summary>
    /// <param name="Flag">If set to <c>true</c> flag.</param>
	public virtual void SetButtonActive(bool Flag)
	{
        // This is the only virtual entry point, so a subclass override changes just this path. The
        // other two still call SetButtonIsActive directly.
        SetButtonIsActive(Flag);
	}

    /// <summary>
    /// 设置所有猴关联元素的显示与关闭
    /// </summary>
    /// <param name="Flag">If set to <c>true</c> flag.</param>
    public void SetImageComponentActive(bool Flag)
    {
        // Goes through the same SetButtonIsActive call.
        SetButtonIsActive(Flag);
    }
    /// <summary>
    /// 设置按钮的文字
    /// </summary>
    /// <param name="BtnText">Button text.</param>
    public void SetButtonText(string BtnText)
    {
    }
	
	/// <summary>
	/// 设置按钮的状态
	/// </summary>
	/// <param name="flag">If set to <c>true</c> flag.</param>
    public void SetButtonIsActive(bool flag)
    {
    } 
	
    /// <summary>
    /// 设置按钮的文字颜色
    /// </summary>
    /// <param name="btnTextColor">Button text color.</param>
	public void SetButtonTextColor(Color btnTextColor)
    {
    }

	/// <summary>
	/// Sets the color of the button texture.
	/// </summary>
	/// <param name="BtnColor">Button color.</param>
		
	public void SetButtonTextureColor( Color BtnColor )
	{
    }

	public void SetButtonSprite(string spriteName)
	{
		
    }

	/// <summary>
	/// Sets the alpha.
	/// </summary>
	/// <param name="value">Value.</param>
	public void SetAlpha(float value)
	{

    }

    /// <summary>
    /// Sets the box collider.
    /// </summary>
    /// <param name="isFlag">If set to <c>true</c> is flag.</param>
	public void SetBoxCollider(bool isFlag)
	{
		
    }

	/// <summary>
	/// Sets the enabled.
	/// </summary>
	/// <param name="flag">If set to <c>true</c> flag.</param>
    public void SetEnabled(bool flag)
    {
    }

    /// <summary>
    /// Destorys the button.
    /// </summary>
    public void DestoryButton()
    {
    }
}
