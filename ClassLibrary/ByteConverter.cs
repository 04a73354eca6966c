/*
 * Frames objects for the wire and reads them back. Serialize binary-serializes an object and
 * places it after a fixed 256-byte header holding the UTF-16 text "length;type;method;".
 * CreateCommand builds a header-only frame. Deserialize rebuilds an object from a State body with
 * AllowedTypesBinder attached, so only types from this assembly, types from selected System
 * namespaces of the core library, and arrays or generics built from them can be created; any other
 * type throws SerializationException.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Reflection;

namespace ClassLibrary
{
    public class ByteConverter
    {
        /// <summary>
        /// Example: a 1200-byte body for ClassLibrary.Log with method "X" gives the header
        /// "1200;ClassLibrary.Log;X;", which is 24 chars or 48 UTF-16 bytes. The result is 1456
        /// bytes, with bytes 48..255 left zero and the body starting at 256. The header text must
        /// fit in 256 bytes (128 chars), or BlockCopy throws.
        /// </summary>
        public static byte[] Serialize(string method, object objectToSend)
        {
            byte[] bytes;
            MemoryStream stream = new MemoryStream();
            BinaryFormatter serializer = new BinaryFormatter();
            serializer.Serialize(stream, objectToSend);
            bytes = stream.ToArray();
            stream.Close();

            byte[] headerBytes = System.Text.Encoding.Unicode.GetBytes(bytes.Length.ToString() + ";"
                + objectToSend.GetType().ToString() + ";" + method + ";");

            byte[] buffer = new byte[256 + bytes.Length];
            Buffer.BlockCopy(headerBytes, 0, buffer, 0, headerBytes.Length);
            Buffer.BlockCopy(bytes, 0, buffer, 256, bytes.Length); 
            return buffer;
        }

        public static object Deserialize(State state)
        {
            Assembly.GetExecutingAssembly().CreateInstance(state.Type);
            MemoryStream stream = new MemoryStream(state.Body);
            BinaryFormatter serializer = new BinaryFormatter();
            // The binder is consulted for each type named in the stream before that type is
            // created.
            serializer.Binder = new AllowedTypesBinder();
            return serializer.Deserialize(stream);
        }

        /// <summary>
        /// Builds a frame with no body: the length field is 0 and the second slot carries the
        /// index. For example, index 7 and method "Stop" give "0;7;Stop;" in a 256-byte buffer.
        /// </summary>
        public static byte[] CreateCommand(string method, int index)
        {
            byte[] headerBytes = System.Text.Encoding.Unicode.GetBytes("0;" + index + ";" + method + ";");

            byte[] buffer = new byte[256];
            Buffer.BlockCopy(headerBytes, 0, buffer, 0, headerBytes.Length);
            return buffer;
        }

        private sealed class AllowedTypesBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unresolvable name return null instead of throwing, and
                // null is then rejected with the same exception as a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException("Type not allowed: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// Checks run in this order: arrays by element type, delegates rejected, every generic
            /// argument recursively, then the type's own assembly. Example: List&lt;Log&gt; passes
            /// because Log is in this assembly and List&lt;T&gt; is in System.Collections.Generic
            /// of the core library, while Dictionary&lt;string, Action&gt; fails on its Action
            /// argument.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (typeof(Delegate).IsAssignableFrom(type) || type.FullName == "System.DelegateSerializationHolder")
                {
                    return false;
                }
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                }
                if (type.Assembly == typeof(ByteConverter).Assembly)
                {
                    return true;
                }
                if (type.Assembly == typeof(object).Assembly)
                {
                    return type.Namespace == "System" || type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic";
                }
                return false;
            }
        }
    }
}
