namespace ZalvoLio.Cupid.Question {
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.Protocol.Venus;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

/// <summary>
/// Clock data.
/// </summary>
public class ClockData
{
    /// <summary>
    /// The left side label.
    /// </summary>
    public string leftSideLabel;

    /// <summary>
    /// The right side label.
    /// </summary>
    public string rightSideLabel;

    /// <summary>
    /// The my clock value.
    /// </summary>
    public int myClockValue;

    /// <summary>
    /// The others clock value.
    /// </summary>
    public int othersClockValue;

    /// <summary>
    /// The single arrow.
    /// </summary>
    public bool singleArrow;
}

/// <summary>
/// 在问题的回顾，当用户点击一个问题的时候，一个小的时钟会弹出来，显示自己和对方的回答结果
/// </summary>
public class QuestionClock : MonoBehaviour  
{
    /// <summary>
    /// The left label.
    /// </summary>
    public UILabel leftLabel;

    /// <summary>
    /// The right label.
    /// </summary>
    public UILabel rightLabel;

    /// <summary>
    /// The my head.
    /// </summary>
    public UISprite myHead;

    /// <summary>
    /// The others head.
    /// </summary>
    public UISprite othersHead;

    /// <summary>
    /// The other common heart sprite.
    /// </summary>
    public UISprite otherCommonHeartSprite;

    /// <summary>
    /// The my tween rotation.
    /// </summary>
    public TweenRotation myTweenRotation;

    /// <summary>
    /// The others tween rotation.
    /// </summary>
    public TweenRotation otherTweenRotation;

    /// <summary>
    /// The my arrow.
    /// </summary>
    public GameObject myArrow;

    /// <summary>
    /// The others arrow.
    /// </summary>
    public GameObject othersArrow;

    /// <summary>
    /// The clock data.
    /// </summary>
    private ClockData clockData;

    /// <summary>
    /// The my rotation angle.
    /// </summary>
    private float myRotationAngle;

    /// <summary>
    /// The others rotation angel.
    /// </summary>
    private float othersRotationAngel;

    /// <summary>
    /// Sets the clock data.
    /// </summary>
    /// <value>The m data.</value>
    public ClockData m_data
    {
        set
        {
        }
    }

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
    /// Setups the clock.
    /// </summary>
    /// <param name="left">Left.</param>
    /// <param name="right">Right.</param>
    /// <param name="angle">Angle.</param>
    public static void SetupClock(string left, string right, int angle)
    {
    }

    /// <summary>
    /// Sets the labels.
    /// </summary>
    /// <param name="left">Left label.</param>
    /// <param name="right">Right label.</param>
    public void SetLabels(string left, string right)
    {
    }

    /// <summary>
    /// 旋转自己的箭头.
    /// </summary>
    /// <param name="angle">旋转的角度.</param>
    public void RotateMyArrow(float angle)
    {
    }

    /// <summary>
    /// 旋转对方的箭头.
    /// </summary>
    /// <param name="angle">Angle.</param>
    private void RotateOthersArrow(float angle)
    {
    }

    /// <summary>
    /// Shows the love heart at middle.
    /// </summary>
    /// <param name="myAngle">My angle.</param>
    /// <param name="othersAngle">Others angle.</param>
    private void ShowLoveHeartAtMiddle(float myAngle, float othersAngle)
    {
    }

    /// <summary>
    /// 按照性别和填写的资料与恋爱状态显示头像：在回顾问题中使用.
    /// </summary>
    private void ChangeHeads()
    {
    }

    /// <summary>
    /// The show others.
    /// </summary>
    /// <param name="allUserInfo">All user info.</param>
    /// <param name="errorCode">Error code.</param>
    private void ShowOthers(AllUserInfo allUserInfo, int errorCode)
    {
    }
}
}
