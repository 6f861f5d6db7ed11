/*
 * Checks that every serializable message type in the proxy assembly survives a binary round trip,
 * a clone and a CopyTo with all of its properties intact. MessageTypes finds the types by
 * reflection and hands each one to the theory. Filled gives the properties distinct values, and
 * AssertSameMembers compares one instance with another, property by property. Each type is checked
 * twice: once with its strings filled and once with them null.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dss.Core;
using Xunit;

namespace Tests
{
    public class ProxyMessageTests
    {
        public static TheoryData<Type> MessageTypes()
        {
            TheoryData<Type> types = new TheoryData<Type>();
            // Any type in the assembly of the proxy state that can be assigned to IDssSerializable
            // becomes one case of the theory.
            foreach (Type type in typeof(Robotics.Proxy.Oak_LuxState).Assembly.GetTypes()
                .Where(type => typeof(IDssSerializable).IsAssignableFrom(type)))
                types.Add(type);
            return types;
        }

        /// <summary>
        /// Fills each member with its own value, or each string with null, so that a field
        /// written or read out of order, or left out, shows.
        /// </summary>
        private static IDssSerializable Filled(Type type, bool nullStrings)
        {
            IDssSerializable message = (IDssSerializable)Activator.CreateInstance(type);
            // The counter is raised before each property, so each property gets its own number:
            // the first gets 4, the second 5, and the third 6 if it is numeric or "name6" if it is
            // a string.
            int next = 3;
            foreach (PropertyInfo property in type.GetProperties())
            {
                next++;
                Type kind = property.PropertyType;
                object value = kind == typeof(string) ? (nullStrings ? null : "name" + next)
                    : kind == typeof(bool) ? (object)true
                    : Convert.ChangeType(next, kind);
                property.SetValue(message, value);
            }
            return message;
        }

        private static void AssertSameMembers(object expected, object actual)
        {
            Assert.IsType(expected.GetType(), actual);
            foreach (PropertyInfo property in expected.GetType().GetProperties())
                Assert.Equal(property.GetValue(expected), property.GetValue(actual));
        }

        [Theory]
        [MemberData(nameof(MessageTypes))]
        public void EveryMessageTravelsAsBytesAndCopies(Type type)
        {
            foreach (bool nullStrings in new[] { false, true })
            {
                IDssSerializable message = Filled(type, nullStrings);
                MemoryStream stream = new MemoryStream();
                message.Serialize(new BinaryWriter(stream));
                stream.Position = 0;
                object read = ((IDssSerializable)Activator.CreateInstance(type)).Deserialize(new BinaryReader(stream));

                AssertSameMembers(message, read);
                // The position must reach the end of the stream, which shows that Deserialize
                // reads exactly as many bytes as Serialize wrote.
                Assert.Equal(stream.Length, stream.Position);
                // Clone and CopyTo are held to the same rule as the byte round trip: the copy must
                // equal the message property for property.
                AssertSameMembers(message, ((ICloneable)message).Clone());
                IDssSerializable copy = (IDssSerializable)Activator.CreateInstance(type);
                message.CopyTo(copy);
                AssertSameMembers(message, copy);
            }
        }
    }
}
