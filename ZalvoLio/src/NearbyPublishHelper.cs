/*
 * Static-only helper for the publisher: the private constructor blocks instances, and the current
 * tag name lives in one static field shared by all callers.
 */
using System;
using UnityEngine;
using ZalvoLio.Cupid.Nearby;
using ZalvoLio.DataPresentation;
using ZalvoLio.Navigation;
using ZalvoLio.Venus.Data;
using ZalvoLio.Venus.Manager;



public class NearbyPublishHelper : UnityEngine.Object
{
    private NearbyPublishHelper() { }

    static string mCurTagName = null;

    /// <summary>
    /// Write-only; assigning replaces the stored name, null included.
    /// </summary>
    public static string CurTagName
    {
        set { mCurTagName = value; }
    }

    /// <summary>
    /// 开始拍摄
    /// </summary>
    public static void OpenCamera()
    {

    }

    /// <summary>
    /// 开始相册
    /// </summary>
    public static void OpenAlbum()
    {
    }


    /// <summary>
    /// 画图片猜数字玩法
    /// </summary>
    public static void PlayDrawGuess(Action callback)
    {
    }

    static void OnImagePicked()
    {
    }
}
