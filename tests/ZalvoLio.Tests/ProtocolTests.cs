/*
 * Serializes every concrete protobuf contract in two protocol assemblies with protobuf-net, reads
 * it back and compares the copy with the original. Fill and Sample build an instance whose tagged
 * properties all hold non-default sample values. Compare and FirstDifference then walk both
 * objects and return a dotted path to the first member that differs. All failures are collected so
 * that a single assertion reports every broken type at once. Another test checks which types the
 * precompiled Cupid model knows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Xunit;

namespace ZalvoLio.Tests
{
    // Every contract of each protocol assembly comes back whole through protobuf-net.
    public class ProtocolTests
    {
        [Fact]
        public void CupidContractsRoundTrip()
        {
            RoundTripAll(typeof(ZalvoLio.Cupid.Protocol.BuyVipReq).Assembly);
        }

        [Fact]
        public void VenusContractsRoundTrip()
        {
            RoundTripAll(typeof(ZalvoLio.Protocol.Venus.SearchTagReq).Assembly);
        }

        [Fact]
        public void PrecompiledModelKeysOnlyListedTypes()
        {
            // The precompiled model must define contracts from both assemblies, but not an
            // ordinary type such as string.
            var model = new ZalvoLio.Cupid.Protocol.ProtobufSerializer();
            Assert.True(model.IsDefined(typeof(ZalvoLio.Cupid.Protocol.MessageRecord)));
            Assert.True(model.IsDefined(typeof(ZalvoLio.Protocol.Venus.QuestionGroup)));
            Assert.False(model.IsDefined(typeof(string)));
        }

        static void RoundTripAll(Assembly assembly)
        {
            var failures = new List<string>();
            // Only classes that carry ProtoContract themselves are tested; the attribute is not
            // taken from base types.
            var types = assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(ProtoContractAttribute), false)).ToList();
            Assert.NotEmpty(types);
            foreach (var type in types)
            {
                // Each type is tried on its own, so one exception is recorded and the loop moves
                // on to the next type.
                try
                {
                    object original = Fill(type, 0);
                    var stream = new MemoryStream();
                    Serializer.NonGeneric.Serialize(stream, original);
                    stream.Position = 0;
                    object copy = Serializer.NonGeneric.Deserialize(type, stream);
                    string diff = Compare(type, original, copy);
                    if (diff != null) failures.Add(type.FullName + ": " + diff);
                }
                catch (Exception e)
                {
                    failures.Add(type.FullName + ": " + e.GetBaseException().Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        static IEnumerable<PropertyInfo> Members(Type type)
        {
            // Only public instance properties tagged with ProtoMember are filled and compared;
            // fields are ignored.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.IsDefined(typeof(ProtoMemberAttribute), false));
        }

        static object Fill(Type type, int depth)
        {
            // Passing true allows a non-public parameterless constructor. Past depth 3 the
            // instance is left empty, which stops recursion on self-referencing contracts. For
            // example, Fill at depth 4 returns a bare instance.
            object value = Activator.CreateInstance(type, true);
            if (depth > 3) return value;
            foreach (var p in Members(type))
            {
                Type t = p.PropertyType;
                // A byte[] is also an IList, so it is excluded here. For other lists, one sample
                // element is added to the list the getter returns, so that getter must give a
                // non-null list.
                if (t != typeof(byte[]) && typeof(IList).IsAssignableFrom(t))
                {
                    var list = (IList)p.GetValue(value);
                    list.Add(Sample(t.GetGenericArguments()[0], depth));
                }
                else p.SetValue(value, Sample(t, depth));
            }
            return value;
        }

        static object Sample(Type t, int depth)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return "s7";
            if (t == typeof(byte[])) return new byte[] { 7, 8 };
            if (t == typeof(bool)) return true;
            if (t == typeof(float)) return 7.5f;
            if (t == typeof(double)) return 7.5;
            if (t.IsEnum)
            {
                var values = Enum.GetValues(t);
                // Takes the last value in Enum.GetValues order, which sorts by value, so an enum
                // with several members gets its largest one.
                return values.GetValue(values.Length - 1);
            }
            // Any other primitive gets 7 in its own type, for example 7u for uint or 7L for long.
            if (t.IsPrimitive) return Convert.ChangeType(7, t);
            // Any remaining type is treated as a nested contract and filled one level deeper.
            return Fill(t, depth + 1);
        }

        static string Compare(Type type, object a, object b)
        {
            foreach (var p in Members(type))
            {
                var specified = type.GetProperty(p.Name + "Specified");
                // A member with a Specified flag is skipped only when neither object reports it as
                // set.
                if (specified != null && !(bool)specified.GetValue(a) && !(bool)specified.GetValue(b)) continue;
                object x = p.GetValue(a), y = p.GetValue(b);
                string diff = FirstDifference(p.PropertyType, x, y);
                // An empty diff means the member itself differs, so the path is just its name. A
                // nested diff gives a longer path, such as "Items.Name".
                if (diff != null) return p.Name + (diff.Length > 0 ? "." + diff : "");
            }
            return null;
        }

        static string FirstDifference(Type t, object x, object y)
        {
            // Two nulls count as equal. A single null counts as a difference at this level.
            if (x == null || y == null) return x == y ? null : "";
            if (x is byte[] bx) return bx.SequenceEqual((byte[])y) ? null : "";
            if (x is IList lx)
            {
                var ly = (IList)y;
                if (lx.Count != ly.Count) return "";
                for (int i = 0; i < lx.Count; i++)
                {
                    // Each element is compared using its runtime type, so list elements that are
                    // contracts are compared member by member.
                    string d = FirstDifference(lx[i].GetType(), lx[i], ly[i]);
                    if (d != null) return d;
                }
                return null;
            }
            // Contracts are compared recursively. Enums and primitives fall through to Equals.
            if (x.GetType().IsDefined(typeof(ProtoContractAttribute), false) && !x.GetType().IsEnum) return Compare(x.GetType(), x, y);
            return x.Equals(y) ? null : "";
        }
    }
}
