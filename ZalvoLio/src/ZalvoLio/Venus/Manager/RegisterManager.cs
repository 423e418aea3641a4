/*
 * Declares a plain record of locally entered profile details and a registration manager reached
 * through a static instance. The manager keeps the current user's profile and person record, plus
 * a recommended-friends list, in public fields. It also declares callback types for recommendation
 * lists, login status and app sharing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZalvoLio.Protocol;
using ZalvoLio.UnityNetwork;
using UnityEngine;

namespace ZalvoLio.Venus.Manager
{
    using ZalvoLio.Cupid;
    using ZalvoLio.Protocol.Venus;
    using ZalvoLio.Venus.Storage;
    
    
    /// <summary>
    /// Locally entered profile details; push_min_age and push_max_age bound the ages pushed to this
    /// user.
    /// </summary>
    public class PersonInfo
    {
        
        public String nick;
        
        /// <summary>
        /// Gender is a bool here, while the nearby list compares an int sex value.
        /// </summary>
        public bool gender;
        
        public double height;
        
        public int country;
        
        public int province;
        
        public int city;
        
        /// <summary>
        /// Birthday is held as text; nothing in this class parses or checks it.
        /// </summary>
        public string birthday;
        
        public int push_min_age;
        
        public int push_max_age;
        
        public ulong innerId;
    }
    
    /// <summary>
    /// Handles sign-up, login status, sharing and recommended friends; the single instance is
    /// created when the class is first used.
    /// </summary>
    public class RegisterManager : INetDispatch, ITest, IRecycle
    {
        
        private uint mRegisterReq;
        
        private uint mNewRegisterReq;
        
        private uint mGetRecommendListReq;
        
        private Hashtable callbacks;
        
        /// <summary>
        /// Starts as an empty list, not null, so it can be read or iterated before anything fills
        /// it.
        /// </summary>
        public List<AllUserInfo> mFriendRecommendList = new List<AllUserInfo>();
        
        private RegisterInfoDao mRegisterDB;
        
        public AllUserInfo mCurrentUserInfo;
        
        public PersonInfo mCurrentPersonInfo;
        
        /// <summary>
        /// Built by the static field initializer. Because no constructor is declared, the class
        /// keeps a public default one, so other instances can still be created.
        /// </summary>
        public static RegisterManager instance = new RegisterManager();
        
        /// <summary>
        /// Saves the registration details to the local database.
        /// </summary>
        public void saveRegisterInfoToDB()
        {
        }
        
        public void OnRecycle()
        {
        }

        /// <summary>
        /// Returns null for every seq.
        /// </summary>
        public byte[] TestFunc(uint seq)
        {
            return null;
        }
        
        public void didRecivedMsg(MsgInfo msg)
        {
        }

        public void NotifyError(MsgInfo msg)
        {
        }

        public void FullRegister(AllUserInfo userinfo)
        {
        }

        public void NewRegister(ELoginType type)
        {
        }
        public void GetLoginStatus(OnGetLoginStatus callback)
        {
        }
        public void ShareApp(SendFlowerType shareType, OnShareApp callback)
        {
        }
        
        public delegate void OnGetRecommendList(List<AllUserInfo> userList);
        
        public delegate void OnGetLoginStatus(LoginRsp rsp);
        
        public delegate void OnShareApp(ShareGiveRsp rsp);
    }
}
