using System;
using UnityEngine;
namespace App.Security
{
    public static class NativeCryptoV2
    {
        #if UNITY_IOS && !UNITY_EDITOR
        [System.Runtime.InteropServices.DllImport("__Internal", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern void EncryptData2(byte[] bytes, int count);
        
        [System.Runtime.InteropServices.DllImport("__Internal")]
        static extern void DecryptData2(byte[] bytes, int count);
        [System.Runtime.InteropServices.DllImport("__Internal")]
        static extern IntPtr KeyVectorToLogStringToUnity2();
        #endif
        public static void EncryptPayload2(byte[] data)
        {
            byte[] buffer = data;
            #if UNITY_IOS && !UNITY_EDITOR
            EncryptData2(buffer, data.Length);
            #endif
        }
        public static void DecryptPayload2(byte[] data)
        {
            byte[] buffer = data;
            #if UNITY_IOS && !UNITY_EDITOR
            DecryptData2(buffer, data.Length);
            #endif
        }

        static void  LogKeyVector()
        {
            #if UNITY_IOS && !UNITY_EDITOR
            if (bb.adqz)
                return;
            var ptr = KeyVectorToLogStringToUnity2();
            string str = System.Runtime.InteropServices.Marshal.PtrToStringUTF8(ptr);
            Debug.Log(SharedInstances.uzw.Invoke(ResourceData.SecondBlob, 1528, 28, 175, 101898461) + str);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            #endif
        }
    }
}
