/*
 * Declares the panel for the drawing-and-guessing game, a Unity component whose public fields, set
 * in the Inspector, reach the drawing board, the three page objects, the brush and eraser tools,
 * the colour and image pickers, the title widgets and a confirm dialog. EPage names the three
 * pages the panel switches between, and mCurPage holds the current one. DialogCallBack is the
 * delegate type that ShowDialog takes, and it receives a bool for the user's answer. The board and
 * the colour picker each keep an OwnerPanel field of this type, so they point back at this panel.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalvoLio.Venus.Data;
using ZalvoLio.Games.Shared;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.Cupid.Manager;
using ZalvoLio.Cupid.Protocol;
using ZalvoLio;

namespace ZalvoLio.Games.DrawGuess
{
    using ZalvoLio.UnityNetwork;
    using ZalvoLio.Venus.Manager;

    /// <summary>
    /// 猜画游戏Panel上的回调
    /// </summary>
    public delegate void DialogCallBack(bool yes);
    /// <summary>
    /// Start is a Unity message and runs on its own, but Init is not, so Init runs only when
    /// another component calls it.
    /// </summary>
    public class DrawGuessPanel : MonoBehaviour
    {
        /// <summary>
        /// This is the maximum number of titles.
        /// </summary>
        int MAX_TITLE_NUMBER = 10;

        /// <summary>
        /// This is the maximum number of custom titles.
        /// </summary>
        int MAX_CUSTOM_TITLE_COUNT = 20;

        /// <summary>
        /// DrawingBoard declares an OwnerPanel field of this type, so the board and this panel
        /// refer to each other.
        /// </summary>
        public DrawingBoard Board;
        public GameObject PageGame;

        public GameObject PageTitle;

        public GameObject PageCustomTitle;

        public UIGrid ColorContainer;

        public ToolItem BrushBtn;
        public ToolItem EraserBtn;
        public ImgPickerPanel ImgMenu;
        public GameObject PublishSuccessInfo;

        /// <summary>
        /// ColorScrollPanel also has an OwnerPanel back-reference to this panel.
        /// </summary>
        public ColorScrollPanel ColorPicker;

        //page title
        public UILabel titleTextLabel;

        public UILabel SubmitTextLabel;

        /// <summary>
        /// Unity serializes public List fields, so this list and the button list below are filled
        /// from the Inspector rather than left null.
        /// </summary>
        public List<UILabel> TitleLabelList;

        public List<ButtonBehaviour> TitleButtonBehaviourList;

        public ButtonBehaviour CustomTitleButtonBehaviour;

        public ButtonBehaviour RefreshTitleButtonBehavour;

        public UIInput CustomTitleInput;

        public EditText CustomEditText;

        //当前图片的标题
        protected string mCurDrawingTitle;

        public ButtonBehaviour ClearCustomInputButtonBehaviour;

        public UILabel CustomEmptyTips;

        /// <summary>
        /// Like any unassigned bool field, this starts false.
        /// </summary>
        bool IsTitleCustom;

        public ConfirmDialog Confirm;

        public ButtonBehaviour SubmitButtonBehaviour;

        /// <summary>
        /// Until it is assigned, this holds Title, because Title is the first EPage member and enum
        /// fields default to zero.
        /// </summary>
        protected EPage mCurPage;

        /// <summary>
        /// This field has no initializer, so it stays null until something creates the list.
        /// </summary>
        List<string> TitleList;

        protected bool mIsInited;

        private string TAG = "DrawGuessPanel";

        /// <summary>
        /// These are the pages the panel switches between.
        /// </summary>
        public enum EPage
        {
            /// <summary>
            /// Title is 0, Game is 1 and Custom is 2.
            /// </summary>
            Title,
            Game,
            Custom,
        }

        /// <summary>
        /// Init is public and separate from Start, so a caller can choose when it runs.
        /// </summary>
        public void Init()
        {

        }
        void Start()
        {

        }

        public void OnSelectBrush()
        {

        }

        public void OnSelectEraser()
        {

        }

        public void ResetColorPicker()
        {

        }

        public void OnSelectColor()
        {

        }

        public void DoDelete()
        {

        }

        /// <summary>
        /// This shows a dialog with the given message, captions and label colour. The callback
        /// receives the user's choice.
        /// </summary>
        public void ShowDialog(string message, string yesLabel, string noLabel, DialogCallBack callback, bool wantsToChangeStatusBarColor, Color labelColor)
        {

        }

        public void OnDelete()
        {

        }

        public void OnImgPick()
        {

        }

        public void OnImgPickFromCamera()
        {

        }

        public void OnImgPickFromAlbum()
        {

        }

        public void OnUndo()
        {

        }

        public void OnDisableImgMenu()
        {

        }

        public void OnDisableSuccessInfo()
        {

        }

        private void OnImagePicked()
        {

        }

        /// <summary>
        /// 发表猜画
        /// </summary>
        private void OnSubmit(object obj)
        {

        }

        void HideCustomEmptyTips()
        {

        }

        /// <summary>
        /// 发表图片
        /// </summary>
        /// <param name="title">图片标题</param>
        /// <param name="imgPath">图片本地路径</param>
        private void PublishDrawGuesssImg(string title, string imgPath, float latitude, float longitude, NearbyCard fakeCard)
        {

        }

        /// <summary>
        /// The picture arrives here as a URL, while PublishDrawGuesssImg takes a local image path.
        /// </summary>
        void SendDrawGuessData(string content, string picture_url, List<PictureTag> tag_list, float latitude, float longitude, NearbyCard fakeCard)
        {

        }

        /// <summary>
        /// 返回上一级
        /// </summary>
        public void OnBack()
        {

        }

        /// <summary>
        /// 进入猜画game,猜画的进度界面
        /// </summary>
        public void OnEnterGamePage()
        {

        }

        /// <summary>
        /// 返回猜画主页面
        /// </summary>
        public void OnBackToTitle()
        {

        }

        void InitGuessTitle()
        {
        }

        void OnTitleItemClick(object obj)
        {

        }

        void OnRefreshTitleList(object obj)
        {

        }

        void OnEnterCustomPage(object obj)
        {

        }

        void InitTitleList()
        {
        }

        public void OnClickCustomTitle()
        {

        }

        /// <summary>
        /// This switches the visible page.
        /// </summary>
        void OnChangedPage(EPage page)
        {

        }

        void InitCustomTitle()
        {

        }

        void OnClearCustomInput(object obj)
        {

        }
    }
}
