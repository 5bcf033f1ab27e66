using System;
using System.Linq;
using System.Windows.Forms;

namespace RL78
{
    /// <summary>
    /// Runs the CRC and clock commands and keeps their last results in public fields for the caller
    /// to read.
    /// </summary>
    class SelfTestDemo
    {
        private CommsManager itsComms;                  // holds comms manager instance
        private CRC itsCRC;                             // holds CRC calculator instance
        
        public uint itsClockFrequency;                  // holds the dock frequency returned from device
        public ushort itsCRCNormal;                     // holds the calculated CRC for matching with device
        public ushort itsCRCAutomatic;                  // holds the CRC rerturned from RL78 device
        public ushort RLCRCResult;

        public bool itsCRCEnabled = false;              // crc enable flag
        public bool itsClockEnabled = false;             // clock frequency enable flag

        /// <summary>
        /// Max starts at 0 and min at the largest uint, so the first reading sets both.
        /// </summary>
        public uint itsFreqMax = 0;
        public uint itsFreqMin = uint.MaxValue;

        public enum CRCType
        {
            CRC_NORMAL,
            CRC_AUTOMATIC
        };

        public SelfTestDemo(CommsManager comms)
        {
            itsComms = comms;               // set comms manager instance
            itsCRC = new CRC();             // create CRC calculator instance

            itsCRCEnabled = false;          // clc enable flag
            itsClockEnabled = false;        // clock frequency
        }

        public void NCRCenable()
        {
            itsCRCEnabled = true;       // enable crc
        }

        public void NCRCdisable()
        {
            itsCRCEnabled = false;      // disable crc
        }

        /// <summary>
        /// Type 1 expects a 71-byte reply: 64 data bytes at offsets 3 to 66 and the device's CRC at
        /// 67 and 68. Type 2 expects 7 bytes with the CRC at 3 and 4. Any other type sends nothing
        /// and leaves all results as they were.
        /// </summary>
        public void getCRC(byte type)
        {
            byte[] readBuffer = new byte[80];                // to send or receive bytes to RL78

            readBuffer[0] = 0x61;                           // CC value
            readBuffer[1] = type;                           //  CRC type 

            switch(type)
            {
                case 1:                                     // CRC in Normal mode
                if (!itsComms.Write2Port(readBuffer, 2) || !itsComms.ReadPort(ref readBuffer, 71))  // sending 2 bytes, receiving 71
                {
                    break;                                  // no reply: the last results stay
                }
                // calculateCRC bit-reverses bytes 3 to 66 of readBuffer in place. The CRC bytes at
                // 67 and 68 lie outside that range, so reading them afterwards is unaffected.
                itsCRCNormal = itsCRC.calculateCRC(readBuffer,3,64);    // calculate CRC for verification from the received bytes
                // BitConverter reads little-endian here: bytes 0x34, 0x12 give 0x1234.
                RLCRCResult = BitConverter.ToUInt16(readBuffer, 67);

                break;
                case 2:                                                 // CRC in Automatic mode
                if (!itsComms.Write2Port(readBuffer, 2) || !itsComms.ReadPort(ref readBuffer, 7))   // sending 2 bytes, receiving 7
                {
                    break;                                              // no reply: the last result stays
                }
                itsCRCAutomatic = BitConverter.ToUInt16(readBuffer, 3);
                break;
            }
            
        }


        public void getClock()
        {
            byte[] readBuffer = new byte[16];

            readBuffer[0] = 0x63;                     // Clock command
            
            // Without a reply the last reading, minimum and maximum stay as they were.
            if (!itsComms.Write2Port(readBuffer, 1) || !itsComms.ReadPort(ref readBuffer, 9)){
                return;
            }
            // Four bytes from offset 3, low byte first: 00 24 F4 00 gives 16000000.
            itsClockFrequency = BitConverter.ToUInt32(readBuffer, 3);      // calculate the clockFrequency

            if (itsClockFrequency < itsFreqMin)
            {
                itsFreqMin = itsClockFrequency;
            }

            if (itsClockFrequency > itsFreqMax)
            {
                itsFreqMax = itsClockFrequency;
            }
        }
        /// <summary>
        /// The 3-byte reply fits the 4-byte buffer and is not checked.
        /// </summary>
        public void setGuard(byte mode)
        {
            byte[] readBuffer = new byte[4];

            readBuffer[0] = 0x62;                   // guard command
            readBuffer[1] = mode;                   // guard mode

            if (itsComms.Write2Port(readBuffer, 2)) // sending 2 bytes to device
            {
                itsComms.ReadPort(ref readBuffer, 3);
            }
        }
        
    }
}
