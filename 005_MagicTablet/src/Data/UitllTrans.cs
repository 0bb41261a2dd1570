/*
 * Static helpers that convert between strings and bytes, and between structs and their raw
 * marshalled bytes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using SkiaSharp;

namespace MagicTablet.Data
{
    public class UitllTrans
    {
        public static string ByteToString(byte[] strByte)
        {
            return Encoding.Default.GetString(strByte);
        }

        public static byte[] StringToByte(string str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// Copies the struct's marshalled form through a temporary unmanaged buffer of
        /// Marshal.SizeOf bytes, which is freed after the copy.
        /// </summary>
        public static byte[] StructToBytes(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] arr = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(obj, structPtr, false);
            Marshal.Copy(structPtr, arr, 0, size);
            Marshal.FreeHGlobal(structPtr);
            return arr;
        }

        /// <summary>
        /// Reverse of StructToBytes: a buffer shorter than the struct throws, and any bytes beyond
        /// the struct's size are ignored.
        /// </summary>
        public static T ByteToStruct<T>(byte[] buffer) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            if (size > buffer.Length)
            {
                throw new Exception();
            }
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(buffer, 0, structPtr, size);
            var obj = (T)Marshal.PtrToStructure(structPtr, typeof(T));
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }
    }
}
