/*
 * Talks to a TCP peer through a socket: OpenNetPort connects within a ten-second limit,
 * NetSendData sends a byte array, and NetReadData returns up to a requested number of bytes. Reads
 * go through a 65536-byte circular buffer. GetNetByte takes one byte from that buffer and, only
 * when it is empty, calls NetReadDataToBuffer to receive the next chunk from the socket. NetInPtr,
 * NetOutPtr and NetLength are shared across these calls, and ClearNetBuffer resets all three
 * together.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace Customized_Panel
{
    class NetComm
    {
        private const int NET_BUFFER_SIZE = 65536;
        byte[] NetBuffer = new byte[NET_BUFFER_SIZE];
        Socket pStream;
        int NetInPtr;                                                   //Receive data into a pointer
        int NetOutPtr;                                                  //Determine the position in the buffer 
        int NetLength;                                                  //The length of the remaining data in the buffer

        public void ClearNetBuffer()
        {
            this.NetInPtr = 0;
            this.NetOutPtr = 0;
            this.NetLength = 0;
        }

        private bool NetReadDataToBuffer(Socket pNetStream)             //receive several of datas (NET_Read)
        {
            Byte[] tmpBuf = new Byte[NET_BUFFER_SIZE - 1];              //define receive data buffer
            int HadRead;                                                //actually received data length
            try
            {
                // Waits at most 5000 microseconds, which is 5 ms, for readable data; if nothing
                // arrives, the method returns false without blocking in Receive.
                if (pNetStream.Poll(5000, SelectMode.SelectRead))
                {
                    // When the peer has closed the connection, Poll succeeds and Receive returns
                    // 0, so the method still returns true but adds no bytes.
                    HadRead = pNetStream.Receive(tmpBuf);               //actually read
                }
                else
                {
                    return false;
                }
            }
            catch (SocketException se)
            {
                int ErrCode = se.ErrorCode;
                return false;
            }

            //keep read data and save to buffer
            for (int i = 0; i < HadRead; i++)
            {
                // Writes wrap at the buffer end: with NetInPtr at 65534, four bytes land at 65534,
                // 65535, 0 and 1, leaving NetInPtr at 2.
                this.NetBuffer[this.NetInPtr] = tmpBuf[i];
                this.NetInPtr++;
                if (this.NetInPtr >= NET_BUFFER_SIZE)
                {
                    this.NetInPtr = 0;
                }
            }
            this.NetLength += HadRead;

            return true;
        }

        private bool GetNetByte(Socket pNetStream, ref byte Data)       
        {
            if (this.NetLength == 0)
            {
                // The refill's result is not checked; NetLength staying 0 is what signals that no
                // byte was available.
                this.NetReadDataToBuffer(pNetStream);                   //fetch data into buffer
            }
            if (this.NetLength != 0)                                    //had read data
            {
                Data = this.NetBuffer[this.NetOutPtr];                  //get data from buffer
                this.NetOutPtr++;
                if (this.NetOutPtr >= NET_BUFFER_SIZE)
                {
                    this.NetOutPtr = 0;
                }
                this.NetLength--;                                       //Comm_Read_Lenth
                return true;
            }
            return false;
        }

        public void CloseNetPort(Socket pNetStream)                      //close Port
        {
            if (pNetStream != null)
            {
                if (pNetStream.Connected) pNetStream.Close();
            }
        }

        public int NetReadData(Socket pNetStream, ref Byte[] pData, int Length)      
        {
            int Actual_Length = 0;
            Byte Data = 0;
            // pData is resized to exactly Length, so its size says nothing about how many bytes
            // were read; use the returned count instead.
            Array.Resize( ref pData, Length );
            for (; Length > 0; Length--)                                //read from buffer
            {
                if (!this.GetNetByte(pNetStream, ref Data)) break;
                pData[Actual_Length] = Data;
                Actual_Length++;
            }
            return Actual_Length;
        }

        //Send data to net port (to printer)
        public bool NetSendData(Socket pNetStream, Byte[] pData, int Length)
        {
            int Number = 0;
            if (pNetStream != null)
            {
                if (pNetStream.Connected)                               //Successfully connected to server
                {
                    try
                    {
                        Number = pNetStream.Send(pData);                //Send data to the server
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            // Returns true only when the socket exists, is connected and Send reported at least
            // one byte. A null or disconnected socket gives false without an exception.
            if (Number > 0) return true;
            return false;
        }

        //Create socket
        public Socket OpenNetPort(Parser._NetS psNetSet)                 //打開Net Port
        {
            if (pStream != null)
            {
                if (pStream.Connected) pStream.Close();
            }
            pStream = new Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                System.Net.Sockets.SocketType.Stream,
                System.Net.Sockets.ProtocolType.Tcp);
            // Waits up to 10 seconds for the connect to finish. On timeout the field is cleared
            // and null is returned, so callers must check for null.
            if (!pStream.BeginConnect(psNetSet.IP, psNetSet.Port, null, null).AsyncWaitHandle.WaitOne(10 * 1000, true))
            {
                pStream = null;
            }
            return pStream;
        }
    }
}
