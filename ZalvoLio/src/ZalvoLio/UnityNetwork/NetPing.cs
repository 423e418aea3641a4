using System;
using System.Collections.Generic;
using System.Collections;
using System.Net.NetworkInformation;
using ZalvoLio;
using UnityEngine;

namespace ZalvoLio.UnityNetwork
{
    /// <summary>
    /// Fields follow the ICMP header order: type, code, checksum, identifier and sequence number,
    /// then the payload.
    /// </summary>
    public class IcmpPacket
    {
        public byte Type;
        public byte SubCode;
        /// <summary>
        /// The checksum is the 16-bit ones'-complement sum over the whole packet, computed while
        /// this field is zero.
        /// </summary>
        public UInt16 CheckSum;
        public UInt16 Identifier;
        public UInt16 SequenceNumber;
        public byte[] Data;
    }

    /// <summary>
    /// ping 操作,
    /// 备注：
    /// 1> 该网络测试为icmp 的测试手段，需要平台的支持
    /// 2> 目前windows 端测试OK, android,ios 平台目前无法测试
    /// </summary>
    public class NetPing
    {
        protected static NetPing _instance = null;

        /// <summary>
        /// This matches the failure return of native socket calls.
        /// </summary>
        private const int SOCKET_ERROR = -1;

        /// <summary>
        /// 8 is the ICMP echo request type. Echo replies come back as type 0.
        /// </summary>
        private const int ICMP_ECHO = 8;
        

        /// <summary>
        /// The ArrayList is untyped, so every read from it needs a cast.
        /// </summary>
        private ArrayList serverList;

		private void initServerList()
		{
		}

        /// <summary>
        /// ping 服务器列表的servername 对应的主机
        /// </summary>
        /// <param name="configPathandName">配置文件路径</param>
        private void updateServerlist(string configPathandName)
        {
        }

        /// <summary>
        /// serverList is passed by ref, so this method can replace the caller's list as well as
        /// fill it.
        /// </summary>
        public void getServerListFromFile(ref ArrayList serverList, string fileNamePath)
        {
        }

        /// <summary>
        /// 通过ping 的方式发送操作
        /// </summary>
        /// <param name="serverList"></param>
        public void doPing(ref List<ServerInfo> serverList)
        {
        }

        /// <summary>
        /// 通过socket 组装raw 包
        /// </summary>
        /// <param name="serverList"></param>
        public void doRawSocketPing(ref List<ServerInfo> serverList)
        {
        }
    }
}
