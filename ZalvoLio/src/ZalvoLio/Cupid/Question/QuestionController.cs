namespace ZalvoLio.Cupid.Question {
    using System.Collections;
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Cupid.Question;
    using ZalvoLio.Venus.Manager;
    using ZalvoLio.Navigation;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

/// <summary>
/// 问题界面.
/// </summary>
public class QuestionController : Controller
{
    /// <summary>
    /// 页面名称.
    /// </summary>
    public const string PAGE_NAME = "MainScreen_Question";

    /// <summary>
    /// The question container.
    /// </summary>
    public QuestionListView questionContainer;

    /// <summary>
    /// 返回按钮.
    /// </summary>
    public ButtonBehaviour BackButton;

    /// <summary>
    /// 按下返回键退出游戏时的动画播放检测
    /// </summary>
    private bool isStarted = false;

    /// <summary>
    /// 开始.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// 响应请求.
    /// </summary>
    /// <param name="data">传入的数据.</param>
    public override void OnResume(Hashtable data)
    {
    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    private void OnDestroy()
    {
    }
    
    /// <summary>
    /// 返回按钮.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void Back(object obj)
    {
    }

    /// <summary>
    /// 前往个人信息.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void GotoPersonalData(object obj)
    {
    }

    /// <summary>
    /// Raises the enable event.
    /// </summary>
    private void OnEnable()
    {
    }
}
}
