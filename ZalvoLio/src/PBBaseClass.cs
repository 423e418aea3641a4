using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Linq.Expressions;
using System.Linq;
using ZalvoLio.Venus.Manager;

[Serializable]//实现序列化，便于被引用
public class PBBaseClass
{
    /// <summary>
    /// Field name to specified flag. It starts null until a field is set.
    /// </summary>
    Dictionary<string, bool> map = null;

    public PBBaseClass()
    {
    }

    /// <summary>
    /// 根据自定义属性设置类的指定字段
    /// </summary>
    /// <typeparam name="T">定义的属性名</typeparam>
    /// <param name="propertyLambda">字段名</param>
    public void SetSpecified<T>(Expression<Func<T>> propertyLambda)
    {
    }

    /// <summary>
    /// 根据字段名设置其指定字段名为true
    /// </summary>
    /// <param name="name">字段名</param>
    public void SetSpecified(string name)
    {
    }
}

/// <summary>
/// 自定义属性类
/// 可以使用C#反射方法进行指定字段名的显示与修改
/// 将自定义属性添加到PB所生成的字段中，从而可以根据属性值进行处理
/// 如果要修改PBFeild中的数据，那么必须保证自定义属性类的Specified为设置为true
/// </summary>
[System.AttributeUsageAttribute(
    System.AttributeTargets.Field |
    System.AttributeTargets.Property,
    AllowMultiple = false)
]
public class PBFeildAttribute : Attribute
{
    /// <summary>
    /// Protobuf field name given to the constructor.
    /// </summary>
    string mPBFeilds = null; //PB属性字段
    /// <summary>
    /// Must be true before the field's value is written.
    /// </summary>
    bool mSpecified = false; //是否赋值
    string mName = null; //PB属性值
    public PBFeildAttribute(string pbFeild)//构造方法
    {
    }


    /// <summary>
    /// 设置是否对PB字段赋值
    /// </summary>
    public bool Specified
    { set { mSpecified = value; } }
    /// <summary>
    /// 设置PB字段名字
    /// </summary>
    public string Name
    { set { mName = value; } }

    /// <summary>
    /// 对PB参数中的某个属性
    /// </summary>
    /// <param name="to">传入的参数</param>
    /// <param name="from">传出的对象</param>
    public static void SetValues(PBBaseClass to, object from)
    {
    }
}
