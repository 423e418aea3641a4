namespace ZalvoLio.Cupid.Question {
    using System.Collections;
    using System.Collections.Generic;
    using ZalvoLio.Cupid;
    using ZalvoLio.Cupid.Common;
    using ZalvoLio.Cupid.Common.UI;
    using ZalvoLio.Cupid.Manager;
    using ZalvoLio.DataPresentation;
    using ZalvoLio.Navigation;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus;
    using UnityEngine;

    using ZalvoLio = global::ZalvoLio;

/// <summary>
/// 好友推荐页面.
/// </summary>
public class QuestionRecommendation : Controller
{
    /// <summary>
    /// 页名.
    /// </summary>
    public const string PAGE_NAME = "Question_Friend_Recommendation";

    /// <summary>
    /// The first name label.
    /// </summary>
    public UILabel firstNameLabel;

    /// <summary>
    /// The second name lable.
    /// </summary>
    public UILabel secondNameLable;

    /// <summary>
    /// The third name lable.
    /// </summary>
    public UILabel thirdNameLable;

    /// <summary>
    /// The first row label.
    /// </summary>
    public UILabel firstRowLabel;
    /// <summary>
    /// 空的时候的提示.
    /// </summary>
    public UILabel emptyTips;

    /// <summary>
    /// The third row label.
    /// </summary>
    public UILabel thirdRowLabel;

    /// <summary>
    /// The first loaded photo.
    /// </summary>
    public UIAutoLoadSquareTexture firstLoadedPhoto;

    /// <summary>
    /// The second loaded photo.
    /// </summary>
    public UIAutoLoadSquareTexture secondLoadedPhoto;

    /// <summary>
    /// The third loaded photo.
    /// </summary>
    public UIAutoLoadSquareTexture thirdLoadedPhoto;

    /// <summary>
    /// The confirm button.
    /// </summary>
    public ButtonBehaviour confirmButton;

    /// <summary>
    /// The continue button.
    /// </summary>
    public ButtonBehaviour continueButton;

    /// <summary>
    /// The first user detail button.
    /// </summary>
    public ButtonBehaviour firstUserDetailButton;

    /// <summary>
    /// The second user detail button.
    /// </summary>
    public ButtonBehaviour secondUserDetailButton;

    /// <summary>
    /// The third user detail button.
    /// </summary>
    public ButtonBehaviour thirdUserDetailButton;

    /// <summary>
    /// The second row.
    /// </summary>
    public GameObject secondRow;

    /// <summary>
    /// The group I.
    /// </summary>
    private uint groupID;

    /// <summary>
    /// The first user identifier.
    /// </summary>
    private ulong firstUserId;

    /// <summary>
    /// The second user identifier.
    /// </summary>
    private ulong secondUserId;

    /// <summary>
    /// The thrid user identifier.
    /// </summary>
    private ulong thirdUserId;

    /// <summary>
    /// The my response.
    /// </summary>
    private SubmitAtOwnerRsp myResponse;

    /// <summary>
    /// The answer analysis control.
    /// </summary>
    private GameObject answerAnalysisControl;

    /// <summary>
    /// The answer clock control.
    /// </summary>
    private GameObject answerClockControl;

    /// <summary>
    /// Start this instance.
    /// </summary>
    private void Start()
    {
    }

    /// <summary>
    /// Awake this instance.
    /// </summary>
    private void Awake()
    {
    }

    /// <summary>
    /// Raises the resume event.
    /// </summary>
    /// <param name="data">Data.</param>
    public override void OnResume(Hashtable data)
    {
    }

    /// <summary>
    /// 响应确认按钮.
    /// </summary>
    /// <param name="obj">传入参数.</param>
    private void Confirm(object obj)
    {
    }

    /// <summary>
    /// 显示推荐页，显示推荐页之前必须要带有参数.
    /// </summary>
    /// <param name="submitAtOwnerRsp">返回结果.</param>
    /// <param name="groupID">问题组序号.</param>
    public static void LaunchRecommendationScreen(SubmitAtOwnerRsp submitAtOwnerRsp, uint groupID)
    {
    }

    /// <summary>
    /// 响应再一次按扭.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void Continue(object obj)
    {
    }

    /// <summary>
    /// 响应点击第一个人信息按钮.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void CheckFirstUserDetail(object obj)
    {
    }

    /// <summary>
    /// 响应点击第二个人信息按钮.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void CheckSecondUserDetail(object obj)
    {
    }

    /// <summary>
    /// 响应点击第三个人信息按钮.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void CheckThirdUserDetail(object obj)
    {
    }

    /// <summary>
    /// 处理返回结果.
    /// </summary>
    /// <param name="userInfoList">返回结果.</param>
    private void ProcessThreeUsersInfo(AllUserInfo[] userInfoList)
    {
    }

    /// <summary>
    /// 设置第一个人的信息.
    /// </summary>
    /// <param name="firstUserInfo">个人信息.</param>
    private void SetFirstPersonDetail(AllUserInfo firstUserInfo)
    {
    }

    /// <summary>
    /// 设置第二个人的信息.
    /// </summary>
    /// <param name="secondUserInfo">第二个人的信息.</param>
    private void SetSecondPersonDetail(AllUserInfo secondUserInfo)
    {
    }

    /// <summary>
    /// 设置第三个人的信息.
    /// </summary>
    /// <param name="thirdUserInfo">第三个人的信息.</param>
    private void SetThirdPersonDetail(AllUserInfo thirdUserInfo)
    {
    }

    /// <summary>
    ///  重新加载好友列表.
    /// </summary>
    private void RefreshFriendList()
    {
    }

    /// <summary>
    /// 选择正确的分析.
    /// </summary>
    /// <param name="response">响应结果.</param>
    private void ChooseProperAnalysis(SubmitAtOwnerRsp response)
    {
    }

    /// <summary>
    /// 获取问题结果标签.
    /// </summary>
    /// <param name="tagList">标签集合.</param>
    private void LoadResultTags(List<Tag> tagList)
    {
    }

    /// <summary>
    /// 加载时钟.
    /// </summary>
    /// <param name="response">响应结果.</param>
    private void LoadResultWatch(SubmitAtOwnerRsp response)
    {
    }

    /// <summary>
    /// 销毁公用对象
    /// </summary>
    private void DestroyCommonGameObject()
    {
    }
    }
}
