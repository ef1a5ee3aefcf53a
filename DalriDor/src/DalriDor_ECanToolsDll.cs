/*
 * Declares integer code tables and a stateless class whose static methods bind to functions
 * exported by ECanVci.dll. Through them managed code opens a CAN device, configures and starts a
 * channel, sends and receives frame structs, and reads error and board information. Every import
 * takes the device type and index. All but the open, close and board-info calls also take a
 * channel index, and each returns an int that callers must interpret. The Dispose methods release
 * nothing of their own.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using WelmeVio;
using EvdaTo;
using Galralix_PGSSSC;
using MinoLin;

namespace DalriDor {
    /// <summary>
    /// These codes are public static int fields rather than const, so any code can reassign them at
    /// runtime, and readers see the current value instead of a compiled-in copy.
    /// </summary>
    public class DalriDor_ECanDataReadType {
        public static int ECanDRType_Single = 0;
        public static int ECanDRType_Array = 1;
    }

    public class DalriDor_ECanStatus {
        public static int ECanStatus_ERR = 0;
        public static int ECanStatus_OK = 1;
        public static int ECanStatus_ReadError = 16;
    }

    public class DalriDor_TipInforType {
        public static int TipInforType_Normal = 0;
        public static int TipInforType_Error = 1;
        public static int TipInforType_Warning = 2;
    }

    public unsafe class Galralix_ECanToolsDll : IDisposable {
        /// <summary>
        /// No CallingConvention is given, so these imports use the platform default (stdcall on
        /// 32-bit Windows), which must match how ECanVci.dll exports them.
        /// </summary>
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int InitCAN(uint DeviceType, uint DeviceInd, uint CanInd, ref ECan_Config InitConfig);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int StartCAN(uint DeviceType, uint DeviceInd, uint CanInd);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int ResetCAN(uint DeviceType, uint DeviceInd, uint CanInd);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int Transmit(uint DeviceType, uint DeviceInd, uint CanInd, ref ECan_Obj SendObj, uint ArrayLength);
        /// <summary>
        /// ArrayLength tells the native side how many elements of the managed array to send, so it
        /// must not exceed the array's length.
        /// </summary>
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int Transmit(uint DeviceType, uint DeviceInd, uint CanInd, ECan_Obj[] ArraySendData, uint ArrayLength);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int Receive(uint DeviceType, uint DeviceInd, uint CanInd, ref ECan_Obj ReceiveObj, uint ArrayLength, uint WaitTime);
        /// <summary>
        /// The caller owns this raw buffer and must size it for at least ArrayLength frames before
        /// the call writes into it.
        /// </summary>
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int Receive(uint DeviceType, uint DeviceInd, uint CanInd, IntPtr ArrayReceiveData, uint ArrayLength, uint WaitTime);
        /// <summary>
        /// Forwards to ReceiveArray, which is bound to the same native Receive export. The [In,
        /// Out] attribute there makes the marshaler copy the frames written by the native call back
        /// into the caller's array.
        /// </summary>
        public static int Receive(uint DeviceType, uint DeviceInd, uint CanInd, ref ECan_Obj[] ArrayReceiveData, uint ArrayLength, uint WaitTime)
        {
            return ReceiveArray(DeviceType, DeviceInd, CanInd, ArrayReceiveData, ArrayLength, WaitTime);
        }
        [DllImport("ECanVci.dll", EntryPoint = "Receive")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        private static extern int ReceiveArray(uint DeviceType, uint DeviceInd, uint CanInd, [In, Out] ECan_Obj[] ArrayReceiveData, uint ArrayLength, uint WaitTime);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int ReadErrInfo(uint DeviceType, uint DeviceInd, uint CanInd, ref ECan_ErrorInfo ReadErrInfo);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int ReadBoardInfo(uint DeviceType, uint DeviceInd, ref ECan_BoardInfo BoardInfo);
        [DllImport("ECanVci.dll")]
        [MethodImpl(MethodImplOptions.ForwardRef)]
        public static extern int ClearBuffer(uint DeviceType, uint DeviceInd, uint CanInd);

        private void eo() {
        }

        /// <summary>
        /// No cleanup happens here, so disposing the object leaves an opened device open until
        /// CloseDevice is called.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
