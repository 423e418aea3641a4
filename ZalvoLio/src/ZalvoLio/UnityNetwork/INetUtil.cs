/*
 * Network helpers for sequence numbers, Wi-Fi and connection checks, the HTTP boundary, the login
 * and service IDs, and deleting the service.
 */
using UnityEngine;

namespace ZalvoLio.UnityNetwork
{
    public interface INetUtil
    {
        //下一个ID
        uint NextSequeues();
        //当前是否是wifi状态
        bool isWifi();
        //是否有网络连接
        bool isConnect();
        //获取HTTPBoundary内容
        string getHttpBoundary();
        //获取登录ID
        string getLoginID();
        //获取当前服务ID
        string getCurrentServiceID();
        void DeleteService();
    }
}
