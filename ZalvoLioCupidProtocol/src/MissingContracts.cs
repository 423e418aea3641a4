/*
 * Declares nine protobuf-net contracts with no members besides an extension store. Each
 * ProtoContract Name sets the message name the serializer uses for that class.
 */
using System;
using ProtoBuf;

namespace ZalvoLio.Cupid.Protocol
{
    // Contracts that the model (ProtobufSerializer) and AllUserInfo name but no file declared. No caller reads
    // a field of them, so they carry none: unknown fields still round-trip through the extension object.
    [Serializable]
    [ProtoContract(Name="PushInfo")]
    public class PushInfo : IExtensible
    {
        /// <summary>
        /// Stays null until Extensible.GetExtensionObject fills it, which happens when data with no
        /// matching member is read or createIfMissing is true. Being private, it is reached only
        /// through the interface method below.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, which
        /// is how protobuf-net calls it while serializing and deserializing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A request and its reply are separate contracts, each with its own extension object, so one
    /// message's extra fields never mix with another's.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="RefuseNearbyFriendReq")]
    public class RefuseNearbyFriendReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RefuseNearbyFriendRsp")]
    public class RefuseNearbyFriendRsp : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RegisterReq")]
    public class RegisterReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RegisterRsp")]
    public class RegisterRsp : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RemoveFriendReq")]
    public class RemoveFriendReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RemoveFriendRsp")]
    public class RemoveFriendRsp : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ReqReservedBase and RspReservedBase follow the same empty pattern, so any fields they carry
    /// on the wire survive only as extension data.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="ReqReservedBase")]
    public class ReqReservedBase : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable]
    [ProtoContract(Name="RspReservedBase")]
    public class RspReservedBase : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
