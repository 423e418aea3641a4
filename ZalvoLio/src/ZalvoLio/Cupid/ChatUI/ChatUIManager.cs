namespace ZalvoLio.Cupid.ChatUI
{
    /// <summary>
    /// Chat 附加UI类型
    /// </summary>
    public enum AttchUIType
    {
        /// <summary>
        /// The explicit values 0 to 2 keep Empty as the default when no attached panel is set.
        /// </summary>
        Empty = 0,
        SelectPhoto = 1,
        Symbols = 2,
        // The names ChatAttachUIManager uses for the same panels.
        NULL_PANEL = Empty,
        PICTURE_PANEL = SelectPhoto,
        SHOCK_PANEL = Symbols,
    }

    /// <summary>
    /// 文本，表情，emoji等三类消息
    /// </summary>
    public enum ChatItemType
    {
        /// <summary>
        /// Order gives TEXT 0, EMOTION 1, EMOJI 2; adding members anywhere but the end renumbers
        /// the rest.
        /// </summary>
        TEXT,
        EMOTION,
        EMOJI
    }

    /// <summary>
    /// UIEvent 事件消息传输
    /// </summary>
    /// <param name="uiEventInsatance"></param>
    public delegate void UIEventDelegate(params object[] uiEventInsatance);

    /// <summary>
    /// 聊天窗口的UI事件
    /// </summary>
    public enum UIEventType
    {
        //显示下边的附加窗口
        ShowAttachPanel,
        //修改附加窗口
        ChangeAttchPanel,
        //显示EMJ图片到输入框
        SymbolInput,
        //删除字符
        DeleteSymbol,
        //选择照片设置
        SetSelectPhoto,
        //发送消息成功
        SendMsgSuccess,
        //发送消息失败
        SendMsgFaild,
        //上传照片成功
        UploadPhotoSuccess,
        //上传照片失败
        UploadPhotoFaild,
        //上传照片进度
        UploadPhotoProgress,
        //上传照片开始
        UploadPhotoStart,
        //发送聊天消息
        SendChatMsg,
        //赠送鲜花
        SendFlower,
        //赠送鲜花完成
        SendFlowerComplete,
        //收到鲜花完成
        ReceiveFlowerComplete,
        //通知收到鲜花
        InformReceiveFlower,
        //输入框切换为原生状态
        NativeChange,
        //隐藏下边的附加窗口
        HideAttchPanel,
        //键盘打开
        ShowKeyboard,
        //键盘关闭
        HideKeyboard,
        //打开完整图片
        OpenImageViewer,
        /// <summary>
        /// Members are numbered by position; appending at the end keeps existing values stable for
        /// any code that stores or compares them as numbers.
        /// </summary>
        UpdateReadState,
        //无痕窗口加载完成
        BurnViewLoadFinish,
        SendTruthOrBraveComplete,
        SendTruthOrBraveAnswer
    }
}
