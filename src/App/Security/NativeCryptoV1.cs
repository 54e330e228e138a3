using System;
namespace App.Security
{
    using System;
    using System.Runtime.InteropServices;
    using UnityEngine;
    using System.Security.Cryptography;
    public static class NativeCryptoV1
    {
        private const string DLL_PATH = "__Internal";

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl)]
        static extern void EncryptData1(byte[] bytes, int count);

        [DllImport(DLL_PATH, CallingConvention = CallingConvention.Cdecl)]
        static extern void DecryptData1(byte[] bytes, int count);
        [DllImport(DLL_PATH)]
        static extern IntPtr KeyVectorToLogStringToUnity1();
        public static void EncryptPayload1(byte[] data)
        {
            # if UNITY_IOS && !UNITY_EDITOR
            byte[] buffer = data;
            EncryptData1(buffer, data.Length);
            #endif
        }

        public static void DecryptPayload1(byte[] data)
        {
            #if UNITY_IOS && !UNITY_EDITOR
            byte[] buffer = data;
            DecryptData1(buffer, data.Length);
            #endif
        }
        static void LogKeyVector()
        {
            #if UNITY_IOS && !UNITY_EDITOR
            if (bb.adqz)
                return;
            IntPtr ptr = KeyVectorToLogStringToUnity1();
            string mm = Marshal.PtrToStringUTF8(ptr);
            Debug.Log(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 1621, 27, 15, -334469501) + mm);
            Marshal.FreeHGlobal(ptr);
            #endif
        }
    }
}
