/*
 * One row of three buttons and three labels, set up by initButton from three tag strings and the
 * owning EditTagController, which is kept privately. Each button has its own click handler, and a
 * private OnDeleteTag takes a tag name.
 */
using UnityEngine;
using System.Collections;
using ZalvoLio.Venus.Manager;
using ZalvoLio.Cupid.Common;
using ZalvoLio.Layouting;
using ZalvoLio.Layout;

namespace ZalvoLio.Cupid.EditTag
{
    public class EditTagItemController : Controller
    {
        public UIButton mBtn1;
        public UIButton mBtn2;
        public UIButton mBtn3;

        public UILabel mLabel1;
        public UILabel mLabel2;
        public UILabel mLabel3;

        private EditTagController editTagCtl;

        void Awake()
        {
        }

        void Start()
        {
        }

        public override void OnResume(Hashtable data)
        {
        }

        public void onDestory()
        {
        }


        public void initButton(string tag1, string tag2, string tag3, EditTagController obj)
        {
        }

        /**
         * 每个按钮新洗的ButtonClick中的回调方法
         */
        public void onButton1Clicked()
        {
        }

        public void onButton2Clicked()
        {
        }

        public void onButton3Clicked()
        {
        }

        void OnDeleteTag(string tagName)
        {
        }
    }
}
