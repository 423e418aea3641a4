/*
 * Gives a non-generic DataView that binds any System.Object, inheriting all behaviour from
 * DataView<T>.
 */
using System;

using UnityEngine;

using ZalvoLio;
using ZalvoLio.Data;

namespace ZalvoLio.DataPresentation
{
    /// <summary>
    /// 弱类型data binding
    /// </summary>
    public class DataView : DataView<System.Object>
    {
        public DataView() : base()
        {

        }
    }
}
