using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace RL78
{
    /// <summary>
    /// Shows 64 flash bytes from the device as hex and keeps the previous read in itsOldData, so
    /// Read can mark which groups changed.
    /// </summary>
    class FlashDemo
    {
        private CommsManager itsComms;                      // holds comms manager instance
        private byte[] itsData = new byte[64];              // holds the Flash memory read from device
        private byte[] itsOldData = new byte[64];           // holds the last Flash memory read from device
        public byte[] itsRAM = new byte[8];                 // holds RAM bytes read from device
        private bool itsEnable;
        public RichTextBox rtb;                             // holds the rich text box to display the results

        public FlashDemo(CommsManager coms)
        {
            itsComms = coms;                          //  set the comms manager instance
            itsEnable = false;      // turn of flash reading enable at the start
        }

        public void Read()
        {
            string readData = string.Empty;         // debugging purpose
         
            // The 69-byte reply fits in this 70-byte buffer, and the flash data sits at offsets 3
            // to 66.
            byte[] buffer = new byte[70];           // form the command string to get the flash data, data buffer for command + data over read
            buffer[0] = 65;                         // 65 for read flash, 0 for grade factor

            byte count = 0;

            // If the write fails no reply is read, so the copy below takes zeros and the next
            // comparison is made against zeros.
            if (itsComms.Write2Port(buffer, 1))         // write the command string to the port
            {
                itsComms.ReadPort(ref buffer, 69);     // read the return data from the device
            }

            for (int j = 3; j < 67; j++)            // copy 64 bytes of received data to local copy
            {
                itsData[j - 3] = buffer[j];
            }
            rtb.Clear();
            for (int j = 0; j < 4; j++)
            {
                for (int k = 0; k < 4; k++)
                {
                    readData = string.Empty;
                    count = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        readData = readData + itsData[i + k * 4 + j * 16].ToString("X2") + " ";

                        if(itsData[i + k * 4 + j * 16] != itsOldData[i + k * 4 + j * 16])       // to update any chages by changing of data
                        {
                            count++;
                        }
                    }
                    if (count == 0)
                    {
                        rtb.SelectionColor = Color.RoyalBlue;           // update with different color
                    }
                    else
                    {
                        rtb.SelectionColor = Color.Red;
                    }

                       rtb.AppendText(readData);
                }
                rtb.AppendText("\n");
            }
            // The snapshot is taken only after drawing, so each Read compares against the read
            // before it.
            for (int j = 0; j < 64; j++)
            {
                itsOldData[j] = itsData[j];         // store the recently read data
            }
            
        }       

        /// <summary>
        /// Sends 65 then 1 and loads the reply into both itsData and itsOldData, so the following
        /// Read shows no changes until the data moves again.
        /// </summary>
        public void Enable()
        {
            string readData = string.Empty;
            byte[] buffer = new byte[70];
            // 65 for read flash, 1 for gf
            buffer[0] = 65;         // 65 for read flash
            buffer[1] = 1;          // send the gf value
            if (itsComms.Write2Port(buffer, 2))     // write the 2bytes to the device
            {
                itsComms.ReadPort(ref buffer, 69);     // read the response to the read flash data
            }

            for (int i = 3; i < 67; i++)
            {
                itsData[i - 3] = buffer[i];
                itsOldData[i - 3] = buffer[i];
            }
            rtb.Clear();
            for (int j = 0; j < 4; j++)
            {
                readData = string.Empty;
                for (int i = 0; i < 16; i++)
                {
                    readData += itsData[i + j * 16].ToString("X2");
                    readData += " ";
                }
                rtb.SelectionColor = Color.Red;
                rtb.AppendText(readData);
                rtb.AppendText("\n");
            }
        }

        /// <summary>
        /// Sends 65 then 2. Only itsData is refreshed, and itsOldData keeps the previous snapshot,
        /// so the next Read still compares against it.
        /// </summary>
        public void Disable()
        {
            string readData = string.Empty;
            byte[] buffer = new byte[70];

            buffer[0] = 65;  // 65 for read flash
            buffer[1] = 2;  // send the gf value
            if (itsComms.Write2Port(buffer, 2))
            {
                itsComms.ReadPort(ref buffer, 69);     // read the response to the read flash data
            }
            for (int j = 3; j < 67; j++)
            {
                itsData[j - 3] = buffer[j];
            }
            rtb.Clear();
            for (int j = 0; j < 4; j++)
            {
                readData = string.Empty;
                for (int i = 0; i < 16; i++)
                {
                    readData += itsData[i + j * 16].ToString("X2");
                    readData += " ";
                }
                rtb.AppendText(readData);
                rtb.AppendText("\n");
            }
        }

        /// <summary>
        /// bytes2Send must hold at least 8 bytes. The 9-byte frame is 0x71 followed by those bytes,
        /// and the 3-byte reply is read but not checked.
        /// </summary>
        public void SetRAM(byte[] bytes2Send)
        {
            byte[] readBuffer = new byte[16];       // read buffer
            readBuffer[0] = 0x71;                   // Read Specific Command

            for (int i = 0; i < 8; i++)             // 8 bytes copy from the received bytes to the write buffer
            {
                readBuffer[i + 1] = bytes2Send[i];
            }
            if (itsComms.Write2Port(readBuffer, 9))     // write 9 bytes to the deivce
            {
                itsComms.ReadPort(ref readBuffer, 3);     // read response from the device
            }
        }

        /// <summary>
        /// Expects a 13-byte reply with the 8 RAM bytes at offsets 3 to 10. If the write fails
        /// nothing is read and itsRAM is filled with zeros.
        /// </summary>
        public void GetRAM()
        {
            byte[] readBuffer = new byte[16];       // read buffer
            readBuffer[0] = 0x72;                   // Read all RAM data Command

            if (itsComms.Write2Port(readBuffer, 1))     // write 1 bytes to the deivce
            {
                itsComms.ReadPort(ref readBuffer, 13);     // read response from the device
            }
            for (int i = 0; i < 8; i++)             // 8 bytes copy from the received bytes to the RAM copy
            {
                itsRAM[i] = readBuffer[i + 3];
            }
        }

        public bool isEnabled
        {
            get
            {
                return itsEnable;
            }
            set
            {
                itsEnable = value;
            }
        }
    }
}
