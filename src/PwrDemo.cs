/*
 * Sends power-mode commands to the device through CommsManager: SetMode issues a halt, stop or
 * snooze request, and ReleaseMode sends a separate release request. Each call writes a packet and,
 * only if the write succeeds, reads a three-byte reply into the same buffer and discards it, so
 * callers get no indication of success. The snooze packet carries itsTriggerIntervals and both
 * trigger voltages, which must be set before SetMode is called.
 */
using System;
using System.Windows.Forms;

namespace RL78
{
    class PwrDemo
    {
        private CommsManager itsComms;
        public int itsTriggerIntervals;
        public double itsUpperTriggerVoltage;
        public double itsLowerTriggerVoltage;

        public PwrDemo(CommsManager coms)
        {
            itsComms = coms;
            itsUpperTriggerVoltage = 0d;
            itsLowerTriggerVoltage = 0d;

        }
        public enum PwrModes : int
        {
            RUNNING = 0,
            HALT = 1,
            STOP = 2,
            SNOOZE = 3,
        }
        public void SetMode(PwrModes pwrMode)
        {
            byte[] dataTx = new byte[8];
            string strVoltage;
            byte byVoltageVal;
            // RUNNING has no case, so requesting it sends nothing.
            switch (pwrMode)
            {
                case PwrModes.HALT:
                {
                    dataTx[0] = 81;
                    dataTx[1] = 2;
                    if (itsComms.Write2Port(dataTx, 2))
                    {
                        itsComms.ReadPort(ref dataTx, 3);
                    }
                    break;
                }
                case PwrModes.STOP:
                {
                    dataTx[0] = 81;
                    dataTx[1] = 1;
                    if (itsComms.Write2Port(dataTx, 2))
                    {
                        itsComms.ReadPort(ref dataTx, 3);
                    }
                    break;
                }

                case PwrModes.SNOOZE:
                    {
                        dataTx[0] = 83;
                        // The cast keeps only the low 8 bits, so 300 is sent as 44.
                        dataTx[1] = (byte)itsTriggerIntervals;
                        // A voltage is sent as its units digit and its tenths digit times ten: 2.7
                        // becomes "2.7", giving bytes 2 and 70. A value of 10 or more puts the
                        // separator at index 2, and Convert.ToByte throws.
                        strVoltage = itsUpperTriggerVoltage.ToString("0.0");
                        dataTx[2] = Convert.ToByte(strVoltage.Substring(0, 1));	/* low decimal value */
                        byVoltageVal = Convert.ToByte(strVoltage.Substring(2, 1));
                        dataTx[3] = (byte)(byVoltageVal * 10); /* high decimal value */

                        strVoltage = itsLowerTriggerVoltage.ToString("0.0");
                        dataTx[4] = Convert.ToByte(strVoltage.Substring(0, 1));	/* low decimal value */
                        byVoltageVal = Convert.ToByte(strVoltage.Substring(2, 1));
                        dataTx[5] = (byte)(byVoltageVal * 10); /* high decimal value */
                        if (itsComms.Write2Port(dataTx, 6))
                        {
                            itsComms.ReadPort(ref dataTx, 3);
                        }
                        break;
                    }
            }

        }

        public void ReleaseMode()
        {
            byte[] dataTx = new byte[4];

            dataTx[0] = 255;
            dataTx[1] = 82;
            dataTx[2] = 3;
            if (itsComms.Write2Port(dataTx, 3))
            {
                itsComms.ReadPort(ref dataTx, 3);
            }
        }
    }
}
