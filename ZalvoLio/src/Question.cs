using UnityEngine;

/// <summary>
/// 随机问题测试.
/// </summary>
public class Question : MonoBehaviour
{
    /// <summary>
    /// The button.
    /// </summary>
    public ButtonBehaviour button;

    /// <summary>
    /// The label.
    /// </summary>
    public UILabel lable;

    /// <summary>
    /// Start this instance.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    private void Update()
    {
    }

    /// <summary>
    /// 获取随机问题.
    /// </summary>
    private void getRandomQuestion()
    {
    }

    /// <summary>
    /// 获取随机问题组.
    /// </summary>
    private void getRandomQuestionGroup()
    {
    }
}
