using UnityEngine;
using System;


/// <summary>
/// 发布器的文本编辑框。
/// 它感应键盘事件，并且自动向上或者向下移动自身。
/// </summary>
public class NearbyPublishKeyboard : MonoBehaviour
{
	/// <summary>
	/// Must be assigned before the cancel animation ends, since it is called without a null check.
	/// </summary>
	private static Action OnCancel;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// 显示自身
	/// 
	/// 触发自身，从下往上移动、并且同时把自己放置在最上面。
	/// </summary>
	public void Show()
	{
	}

	/// <summary>
	/// 当点击取消按钮时，触发此函数
	/// </summary>
	/// <param name="press"></param>
	void OnPress(bool press)
	{
	}

	/// <summary>
	/// 点击空白处或者取消按钮触发
	/// **
	/// 点击空白处隐藏自己
	/// </summary>
	public void Hide(bool now = false)
	{
	}

	void _cancelAnimation(string a)
	{
		OnCancel();
	}
}
