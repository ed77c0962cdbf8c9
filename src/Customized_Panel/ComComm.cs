/*
 * Wraps one serial port: OpenComPort configures and opens it with the given port name and baud
 * rate, 8 data bits and one stop bit, and when asked starts a background worker that polls it for
 * incoming bytes every 100 ms. ComSendData writes a byte array to the open port and closes the
 * port if the write fails. The Console_receiving flag is shared between the caller's thread and
 * the worker, and CloseComPort clears it before closing the port so the polling loop ends.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.ComponentModel;

namespace Customized_Panel
{
    class ComComm
    {
        private SerialPort My_SerialPort;
        private Boolean Console_receiving;
        private const int COM_BUFFER_SIZE = 65536;

        byte[] ComBuffer = new byte[COM_BUFFER_SIZE];
        BackgroundWorker bw;

        public Boolean OpenComPort(String COM, int baud, Boolean returnV)
        {
            try
            {
                this.My_SerialPort = new SerialPort();
                if (this.My_SerialPort.IsOpen)
                    this.My_SerialPort.Close();

                this.My_SerialPort.PortName = COM;
                this.My_SerialPort.BaudRate = baud;
                this.My_SerialPort.DataBits = 8;
                this.My_SerialPort.StopBits = StopBits.One;

                if (!this.My_SerialPort.IsOpen)
                {
                    this.My_SerialPort.Open();
                    // Set before the worker starts so its while loop sees true on its first check.
                    Console_receiving = true;
                    
                    if (returnV)
                    {
                        bw = new BackgroundWorker
                        {
                            WorkerSupportsCancellation = true
                        };

                        bw.DoWork += new DoWorkEventHandler(bw_DoWork_ComReadData);

                        bw.RunWorkerAsync();
                    }
                }
                return true;
            }
            catch (Exception )
            {
                // Any failure while setting properties or opening, such as an unknown or busy port
                // name, is reported only as false.
                return false;
            }
        }

        public void CloseComPort()
        {
            try
            {
                // Cleared before Close so the worker stops looping, and so its catch shows no
                // message if its Read fails because the port closed.
                this.Console_receiving = false;
                this.My_SerialPort.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //用來接收資料使用
        private void bw_DoWork_ComReadData(object sender, DoWorkEventArgs e)
        {
            Byte[] _receiveBuffer = new Byte[COM_BUFFER_SIZE - 1];

            try
            {
                while (this.Console_receiving)
                {
                    if (this.My_SerialPort.BytesToRead > 0)
                    {
                        // Read copies whatever is waiting, at most 65535 bytes, into the buffer.
                        this.My_SerialPort.Read(_receiveBuffer, 0, _receiveBuffer.Length);

                        String result = Encoding.ASCII.GetString(_receiveBuffer);// 使用ASCII解码 
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                if (this.Console_receiving)
                    MessageBox.Show(ex.Message);
            }
        }
        //用來傳送資料至RS232
        public bool ComSendData(Object sendBuffer)
        {
            if (sendBuffer != null)
            {
                // An object that is not a byte array becomes null here, so the Length access below
                // throws inside the try and is handled like a failed write.
                Byte[] _Buffer = sendBuffer as Byte[];
                try
                {
                    this.My_SerialPort.Write(_Buffer, 0, _Buffer.Length);                   
                }
                catch (Exception )
                {
                    this.CloseComPort();
                    return false;
                }
                return true;
            }
            else
                return false;
        }
    }
}
