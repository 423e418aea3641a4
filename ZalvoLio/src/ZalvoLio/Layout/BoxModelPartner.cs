using UnityEngine;
using ZalvoLio.Interaction;

namespace ZalvoLio.Layout {
    //! BoxModel伙伴；需要与BoxModel配合使用的脚本或扩展，集成该类，并在Start()事件中进行一些必要的初始化操作。
    public abstract class BoxModelPartner : MonoBehaviour {
        // OnInitialized()在BoxModel的Initialize()执行时被调用，这是BoxModel链接完毕并准备好迎接其他伙伴们之前进入该方法.
        public abstract void OnInitialized();
    }}
