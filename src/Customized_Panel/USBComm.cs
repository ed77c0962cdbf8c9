/*
 * Sends and receives bytes on a USB device handle with overlapped Win32 I/O through Parser's
 * native wrappers. UsbSendData issues one write and reports the byte count only when the whole
 * request was written, otherwise 0. Reads go through a 65536-byte circular buffer: UsbReadData
 * asks GetUsbByte for one byte at a time. GetUsbByte refills the buffer through
 * UsbReadDataToBuffer, which reads at most 512 bytes per call, and only does so when the buffer is
 * empty. ClearUsbBuffer resets the three buffer counters together.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace Customized_Panel
{
    class USBComm
    {
        private readonly int USB_WAIT_TIME = 500;
        private const int USB_BUFFER_SIZE = 65536;
        private const uint USB_BLOCK = 512;
        byte[] UsbBuffer = new byte[USB_BUFFER_SIZE];
        /// <summary>
        /// This field is static, so calling SetUsbWaitTime on any instance changes the value for
        /// all instances.
        /// </summary>
        private static int UsbWaitTime;
        int UsbInPtr;
        int UsbOutPtr;
        int UsbLength;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool CancelIo(IntPtr hFile);
        
        public void ClearUsbBuffer()
        {
            this.UsbInPtr = 0;
            this.UsbOutPtr = 0;
            this.UsbLength = 0;
            this.SetUsbWaitTime(USB_WAIT_TIME);
        }

        public void SetUsbWaitTime(int Wait)
        {
            USBComm.UsbWaitTime = Wait;
        }

        public UInt32 UsbSendData(IntPtr iHandle, Byte[] pData, UInt32 Length)
        {
            System.Threading.NativeOverlapped lpOverlapped = new System.Threading.NativeOverlapped();
            UInt32 BytesTransfer = 0;
            const uint STATUS_WAIT_0 = 0;
            const uint WAIT_TIMEOUT = 258;
            const int ERROR_IO_PENDING = 997;
            const int ERROR_OPERATION_ABORTED = 995;
            const uint WAIT_FAILED = unchecked((uint)(-1));

            // A manual-reset event, initially unsignalled, that the write's completion signals; it
            // is closed before the method returns.
            lpOverlapped.EventHandle = Parser.CreateEvent(IntPtr.Zero, true, false, null);

            if (!Parser.WriteFile(iHandle, pData, Length, ref BytesTransfer, ref lpOverlapped))
            {
                // ERROR_IO_PENDING means the write was queued and is still running; any other
                // error returns 0 at once.
                if (Marshal.GetLastWin32Error() == ERROR_IO_PENDING)
                {
                    // Waits up to 65535 ms, about 65 seconds, for the write to complete.
                    switch ((uint)Parser.WaitForSingleObject(lpOverlapped.EventHandle, 65535))
                    {
                        case STATUS_WAIT_0:
                            Parser.SetLastError(0);
                            if(!Parser.GetOverlappedResult(iHandle, ref lpOverlapped, out BytesTransfer, false))
                            {
                                if (Marshal.GetLastWin32Error() == ERROR_OPERATION_ABORTED)
                                {
                                    BytesTransfer = 0;
                                }
                            }
                            // A partial write counts as failure: sending 1024 bytes with only 512
                            // transferred returns 0.
                            if (Length != BytesTransfer)
                            {
                                BytesTransfer = 0;
                            }
                            break;

                        case WAIT_TIMEOUT:
                        case WAIT_FAILED:
                            // Cancels the write that is still outstanding on this handle before
                            // the event handle below is closed.
                            CancelIo(iHandle);
                            BytesTransfer = 0;
                            break;

                        default:
                            CancelIo(iHandle);
                            BytesTransfer = 0;
                            break;
                    }
                }
                else
                {
                    BytesTransfer = 0;
                }
            }
            else if (Length != BytesTransfer)
            {
                BytesTransfer = 0;
            }

            Parser.CloseHandle(lpOverlapped.EventHandle);
            return BytesTransfer;
        }

        public int UsbReadData(IntPtr iHandle, ref Byte[] pData, UInt32 Length)
        {
            int Actual_Length = 0;
            // pData grows only when it is null or shorter than Length; a larger array keeps its
            // size, along with any old bytes beyond the returned count.
            if (pData == null || pData.Length < Length) Array.Resize(ref pData, (int)Length);
            Byte[] OneByte = null;
            for (; Length > 0; Length--)
            {
                // Stops at the first byte that GetUsbByte cannot supply, so the return value may
                // be less than Length.
                if (!GetUsbByte(iHandle, ref OneByte)) break;
                pData[Actual_Length] = OneByte[0];
                Actual_Length++;
            }
            return Actual_Length;
        }

        private bool GetUsbByte(IntPtr iHandle, ref byte[] Data)
        {
            if (this.UsbLength == 0)
            {
                this.UsbReadDataToBuffer(iHandle, true);
            }

            if (this.UsbLength != 0)
            {
                // Copies from UsbOutPtr to the buffer's end into Data; UsbReadData uses only
                // Data[0], which is the byte at UsbOutPtr.
                Array.Resize(ref Data, this.UsbBuffer.Length - this.UsbOutPtr);
                for (int i = this.UsbOutPtr; i < this.UsbBuffer.Length; i++)
                {
                    Data[i - this.UsbOutPtr] = this.UsbBuffer[i];
                }
                this.UsbOutPtr++;
                if (this.UsbOutPtr >= USB_BUFFER_SIZE)
                {
                    this.UsbOutPtr = 0;
                }
                this.UsbLength--;
                return true;
            }
            return false;
        }

        private bool UsbReadDataToBuffer(IntPtr iHandle, bool CancelFlag)
        {
            const uint STATUS_WAIT_0 = 0;
            const uint WAIT_TIMEOUT = 258;
            const uint WAIT_FAILED = unchecked((uint)(-1));

            System.Threading.NativeOverlapped lpOverlapped = new System.Threading.NativeOverlapped();
            UInt32 BytesTransfer = 0;
            Byte[] BufTemp = new Byte[USB_BLOCK];
            // Kept pinned while an overlapped read may still be writing into it.
            GCHandle BufPin = GCHandle.Alloc(BufTemp, GCHandleType.Pinned);
            uint i;
            int nRetryTimes;
            bool Done;

            try
            {
                // An auto-reset event, so each successful wait consumes the signal before the next
                // attempt.
                lpOverlapped.EventHandle = Parser.CreateEvent(IntPtr.Zero, false, false, null);
                // Allows up to three ReadFile attempts. Each pending attempt gets 10 ms before it
                // is abandoned, and it is cancelled when CancelFlag is set.
                nRetryTimes = 3;
                Done = false;
                do
                {
                    nRetryTimes--;
                    if (!Parser.ReadFile(iHandle, BufTemp, USB_BLOCK, out BytesTransfer, ref lpOverlapped))
                    {
                        switch ((uint)Parser.WaitForSingleObject(lpOverlapped.EventHandle, 10))
                        {
                            case STATUS_WAIT_0:
                                // Passing true makes GetOverlappedResult wait for the read to
                                // finish. A failure there counts as zero bytes but still ends the
                                // retries.
                                if (true != Parser.GetOverlappedResult(iHandle, ref lpOverlapped, out BytesTransfer, true))
                                {
                                    BytesTransfer = 0;
                                }
                                Done = true;
                                break;
                            case WAIT_TIMEOUT:
                            case WAIT_FAILED:
                                if (CancelFlag)
                                {
                                    Parser.CancelIo(iHandle);
                                }
                                break;
                            default:
                                if (CancelFlag)
                                {
                                    Parser.CancelIo(iHandle);
                                }
                                break;
                        }
                    }
                    else
                    {
                        Done = true;
                    }
                } while (!Done && nRetryTimes > 0);

                //error
                if (!Done)
                    BytesTransfer = 0;

                //Save to buffer
                i = 0;
                // Same wraparound as the network buffer: UsbInPtr returns to 0 after index 65535.
                while (i < BytesTransfer)
                {
                    this.UsbBuffer[this.UsbInPtr] = BufTemp[i];
                    this.UsbInPtr++;
                    if (this.UsbInPtr >= USB_BUFFER_SIZE)
                    {
                        this.UsbInPtr = 0;
                    }
                    i++;
                }
                this.UsbLength += (int)BytesTransfer;

                Parser.CloseHandle(lpOverlapped.EventHandle);

                // Returns false when no bytes arrived; GetUsbByte relies on UsbLength staying 0
                // rather than on this return value.
                if (BytesTransfer == 0)
                    return false;
                else
                    return true;
            }
            catch 
            {
                // Any exception gives false; the finally below still unpins the buffer.
                return false;
            }
            finally
            {
                BufPin.Free();
            }
        }
    }
}
