/*
 * Drives one serial link to a device using single-byte commands and fixed-length replies. PortInit
 * sets 38400 baud, 8 data bits, no parity, one stop bit and one-second timeouts; PortOpen opens
 * the chosen port, then Write2Port sends a command and ReadPort collects its reply. Both log the
 * bytes through AppLogger and raise PortDisconnected when the port is closed or a transfer throws.
 * isConnected and stop pair a write with a read, and setEvent switches to event-driven reading
 * that raises SnoozeReleased on a "T\r\n" reply.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RL78
{
    class CommsManager
    {
        /// <summary>
        /// Filled only by a successful isConnected, from three ASCII reply bytes; otherwise it
        /// keeps its previous value, empty at first.
        /// </summary>
        public String itsVersion = string.Empty;
        private SerialPort Comms = new SerialPort();
        private string portName = string.Empty;
        public event EventHandler SnoozeReleased;
        public event EventHandler PortDisconnected;
        public CommsManager()
        { }


        /// <summary>
        /// Called from the DataReceived handler, so subscribers run on the serial port's worker
        /// thread, not the UI thread.
        /// </summary>
        protected virtual void OnSnoozeReleased(EventArgs e)
        {
            if (this.SnoozeReleased != null)
                SnoozeReleased(this, e);
        }

        protected virtual void OnPortDisconnected(EventArgs e)
        {
            if (this.PortDisconnected != null)
                PortDisconnected(this, e);
        }
        public void setEvent()
        {
            // DataReceived fires only once at least three bytes are buffered, the length of the
            // "T\r\n" reply.
            Comms.ReceivedBytesThreshold = 3;
            Comms.DataReceived += new SerialDataReceivedEventHandler(Comms_DataReceived);
        }

        /// <summary>
        /// Event on postive switch press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Comms_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string response = Comms.ReadExisting();
            // ReadExisting returns whatever has arrived, so a reply split across calls or merged
            // with other bytes does not match and the handler stays attached.
            if (response == "T\r\n")
            {
                // Detaching makes SnoozeReleased fire at most once per setEvent call; setEvent
                // must run again before the next release is noticed.
                Comms.DataReceived -= new SerialDataReceivedEventHandler(Comms_DataReceived);
                OnSnoozeReleased(new EventArgs());
            }
        }

        public void PortInit()
        {

            Comms.PortName = "COM1";
            Comms.BaudRate = 38400;
            Comms.Parity = Parity.None;
            Comms.DataBits = 8;
            Comms.StopBits = StopBits.One;
            Comms.WriteTimeout = 1000;
            Comms.ReadTimeout = 1000;
            Comms.Encoding = Encoding.GetEncoding(0);
            Comms.Close();
        }
        
        public bool ClosePort()
        {
            try {
                if (Comms.IsOpen)
                {
                    Comms.Close();
                }
                // Already closed counts as success; false only if Close throws.
                return true;
            }
            catch { return false; }
        }

        public bool ReadPort(ref byte[] readBuffer, int data2Read)
        {
            bool status = false;

            string readData = string.Empty;

            if (Comms.IsOpen)
            {
                int count = 0;
                // Bytes go into readBuffer from index 0, so it must hold data2Read bytes. A
                // one-second timeout throws, ends the loop and keeps bytes already stored; status
                // is true only when every byte arrived, and false when data2Read is zero.
                while (data2Read > 0)       // till the data is available to read
                {
                    try
                    {
                        byte data = (byte)Comms.ReadByte();
                        readBuffer[count] = data;
                        count++;
                        data2Read--;
                        status = true;

                        // Logged in decimal with at least two digits: 5 shows as 05, 200 as 200.
                        readData += String.Format("{0:00}", data);
                        readData += " ";
                    }
                    catch
                    {
                        readData += "\n ";
                        readData += " Exception Raised during Read Operation";
                        status = false;
                        OnPortDisconnected(new EventArgs());       // fire an event to update the UI
                        break;
                    }
                }
            }
            else
            {
                readData = " Read failed Port is Not Open ";
                OnPortDisconnected(new EventArgs());
                status = false;
            }
            AppLogger.Instance.displayData(readData, Color.Green);
            return status;
        }

        public bool Write2Port(byte[] writeBuffer, int data2Send)
        {
            bool status = false;

            string sendData = string.Empty;

            if (Comms.IsOpen)
            {
                try
                {
                    Comms.Write(writeBuffer, 0, data2Send);        // write the number of bytes requiired
                    status = true;
                    
                    for(int i = 0; i < data2Send; i++)
                    {
                        sendData += String.Format("{0:00}", writeBuffer[i]);        // for debugging purpose only
                        sendData += " ";
                    }
                    
                }
                catch         // Exception 
                {
                    sendData += "\n ";
                    sendData += "Exception Raised During Write Operation ";
                    status = false;
                    
                    OnPortDisconnected(new EventArgs());        // fire an event to update the UI

                }
            }
            else      // port is closed
            {
                sendData = "Write failed Port is Not Open";
                status = false;
                OnPortDisconnected(new EventArgs());
            }
            AppLogger.Instance.displayData(sendData, Color.White);
            return status;
        }
        public bool isConnected()
        {
            bool status = false;                            // to check for the teransfer completion
            byte[] writeBuffer = new byte[8];              // write buffers for device configuration and GRADE FACTOR SELECT
            byte[] readBuffer = new byte[8];             // readbuffer declaration
           
            try
            {
                writeBuffer[0] = 0x30;                      //  for version check
                Write2Port(writeBuffer, 1);                 // write 1 bytes

                ReadPort(ref readBuffer, 2 + 6);            //  read 8 bytes: 0x30, CR, LF, version and trailing bytes

                // A good reply echoes 0x30 then CR LF, and bytes 3 to 5 hold the version in ASCII:
                // 30 0D 0A 31 2E 30 gives "1.0". A read that fails early leaves zeros from that
                // point, so the check fails and the port is closed.
                if (readBuffer[0] == 0x30 && readBuffer[1] == 13 && readBuffer[2] == 10)
                {
                    status = true;

                    itsVersion = Encoding.ASCII.GetString(readBuffer, 3, 3);       // to display device version
                }
                else
                {
                    // Later Write2Port calls then log "Port is Not Open" and raise
                    // PortDisconnected.
                    Comms.Close();
                }
            }
            catch        // exception
            {
                Comms.Close();
                status = false;
            }
            return status;
        }
        public string[] getAvailablePorts()
        {
            //get available ports
            int lPortNr;
            // Sorts by the number after the first three characters, so COM10, COM2, COM1 become
            // COM1, COM2, COM10; names whose suffix does not parse sort as 0, ahead of the rest.
            string[] available = SerialPort.GetPortNames().OrderBy(a => a.Length > 3 && int.TryParse(a.Substring(3), out lPortNr) ? lPortNr : 0).ToArray();
            return (available);

        }

        /// <summary>
        /// Returns true when the stop command was written and its 3-byte reply read.
        /// </summary>
        public bool stop()
        {
            bool status = false;           
            byte[] writeBuffer = new byte[8];              // write buffers for device configuration and GRADE FACTOR SELECT
            byte[] readBuffer = new byte[8];             // readbuffer declaration
            try
            {
                writeBuffer[0] = 0x10;                      // stop command
               
                // The && skips the read when the write fails.
                status = Write2Port(writeBuffer,1) && ReadPort(ref readBuffer,3);

            }
            catch        // exception
            {
                status = false;
            }
            return status;
        }

        public void PortOpen(string port)
        {
            // When the port is already open under the same name, nothing below runs, not even the
            // flush.
            if (Comms.IsOpen && Comms.PortName != port)
            {
                Comms.Close();                          // the name can only be set on a closed port
            }
            Comms.PortName = port;
            if (!Comms.IsOpen)
            {
                try
                {
                    Comms.Open();
                    Comms.BaseStream.Flush();
                }
                catch
                {
                    // A failed Open is silent; callers find out through isConnected or a failing
                    // Write2Port.
                    Comms.Close();
                }
            }
        }
    }
}
