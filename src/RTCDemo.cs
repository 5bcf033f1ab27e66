/*
 * Drives a real-time clock on the device through CommsManager. It sets the clock from the PC time,
 * reads back the time, date and alarm/interrupt status, and sets or stops an alarm and a periodic
 * interrupt. Each method writes a command packet and reads a reply. Only GetTime uses its reply,
 * filling the display strings, the two assigned text boxes and the state flags. The public fields
 * hold the settings the other methods send, so assign the alarm time, weekday and interval before
 * calling SetAlarm or SetInterrupt.
 */
using System;
using System.Windows.Forms;


namespace RL78
{
    class RTCDemo
    {
        private CommsManager itsComms;
        public string itsTime;
        public string itsDate;
        public ComboBox cbIntervals;
        public TextBox itstxtTime;
        public TextBox itstxtDate;
        public int itsAlarmHour;
        public int itsAlarmMinute;
        public int itsInterruptIntervals;
        public byte itsDayofWeek;
        public bool itsAlarmState;
        public bool itsInterruptState;
        public int itsCurrentHour;
        public int itsCurrentMinutes;

        public RTCDemo(CommsManager coms)
        {
            itsComms = coms;
            /*Default Alarm at 00:00*/
            itsAlarmHour = 0;
            itsAlarmMinute = 0;
            itsInterruptIntervals = (int)Intervals.HalfSecond;
            itsAlarmState = false;
            itsInterruptState = false;

        }
        /// <summary>
        /// SetInterrupt and DisableInterrupt send each member's number unchanged as the interval
        /// byte.
        /// </summary>
        public enum Intervals : int
        {
            HalfSecond = 1,
            OneSecond = 2,
            OneMinute = 3,
            OneHour = 4,
            OneWeek = 5,
            OneMonth = 6
        }

        public void SetTime()
        {
            byte[] Send = new byte[16];
            // The packet is command, second, minute, hour, day, weekday, month and two-digit year.
            // DayOfWeek converts with Sunday as 0, and a year before 2000 makes Convert.ToByte
            // throw on the negative value.
            DateTime now = DateTime.Now;
            /*Send Command*/
            Send[0] = 34;
            /*Convert.ToByte() method returns a byte equivalent of a number in given data type*/
            Send[1] = Convert.ToByte(now.Second);
            Send[2] = Convert.ToByte(now.Minute);
            Send[3] = Convert.ToByte(now.Hour);
            Send[4] = Convert.ToByte(now.Day);
            Send[5] = Convert.ToByte(now.DayOfWeek);
            Send[6] = Convert.ToByte(now.Month);
            Send[7] = Convert.ToByte(now.Year - 2000);

            if (itsComms.Write2Port(Send, 8))
            {
                itsComms.ReadPort(ref Send, 3);
            }

        }
        public bool GetTime()
        {
            byte[] SendRcv = new byte[16];
            bool retval = false;
            SendRcv[0] = 33;
            if (itsComms.Write2Port(SendRcv, 1))
            {
                // The reply holds second, minute and hour at bytes 3 to 5, day at 6, month at 8,
                // the year offset from 2000 at 9 and status flags at 10. For example, hour 9,
                // minute 5 and second 30 become "09:05:30".
                if (itsComms.ReadPort(ref SendRcv, 13))
                {
                    /*We have data back*/
                    try
                    {
                        /*Use to String Format method to print formatted data*/
                        itsTime = String.Format("{0:00}",
                            SendRcv[5]) + ":"
                            + /* HOUR */String.Format("{0:00}", SendRcv[4]) + ":"
                            + /* MINUTE */String.Format("{0:00}", SendRcv[3]);/* SECOND*/

                        itsDate = String.Format("{0:0000}",
                            2000 + SendRcv[9]) + "/"
                            + String.Format("{0:00}", SendRcv[8]) + "/"
                            + String.Format("{0:00}", SendRcv[6]);

                        // The caller must assign both text boxes first. If they are not set, the
                        // exception is swallowed below, and GetTime still returns true with the
                        // flags updated.
                        itstxtTime.Text = itsTime;
                        itstxtDate.Text = itsDate;
                    }
                    catch
                    { }
                    retval = true;

                    // Status byte 1 sets only the alarm flag, 2 only the interrupt flag, 3 both,
                    // and any other value clears both.
                    switch (SendRcv[10])
                    {
                        case 1:
                            itsAlarmState = true;
                            itsInterruptState = false;
                            break;
                        case 2:
                            itsInterruptState = true;
                            itsAlarmState = false;
                            break;
                        case 3:
                            itsAlarmState = true;
                            itsInterruptState = true;
                            break;
                        default:
                            itsAlarmState = false;
                            itsInterruptState = false;
                            break;
                    }
                    itsCurrentHour = SendRcv[5];
                    itsCurrentMinutes = SendRcv[4];
                }
                else
                {
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;
        }
        public void SetAlarm()
        {
            // The alarm packet is command, minute, hour, weekday byte and an action byte.
            // StopAlarm reuses this layout with action 2 and a fixed weekday byte.
            byte[] Send = new byte[6];
            Send[0] = 35;
            Send[1] = (byte)itsAlarmMinute;
            Send[2] = (byte)itsAlarmHour;
            Send[3] = itsDayofWeek;
            Send[4] = 1;
            if (itsComms.Write2Port(Send, 5))
            {
                itsComms.ReadPort(ref Send, 3);
            }
        }

        public void StopAlarm()
        {
            byte[] Send = new byte[6];
            Send[0] = 35;
            Send[1] = (byte)itsAlarmMinute;
            Send[2] = (byte)itsAlarmHour;
            Send[3] = 127;
            Send[4] = 2;
            if (itsComms.Write2Port(Send, 5))
            {
                itsComms.ReadPort(ref Send, 3);
            }
        }
        public void SetInterrupt()
        {
            byte[] Send = new byte[4];
            Send[0] = 36;
            Send[1] = 1;
            Send[2] = (byte)itsInterruptIntervals;
            if (itsComms.Write2Port(Send, 3))
            {
                itsComms.ReadPort(ref Send, 3);
            }
        }

        public void DisableInterrupt()
        {
            byte[] Send = new byte[4];
            Send[0] = 36;
            Send[1] = 2;
            // The current interval is sent even when disabling; only the second byte differs from
            // SetInterrupt.
            Send[2] = (byte)itsInterruptIntervals;
            if (itsComms.Write2Port(Send, 3))
            {
                itsComms.ReadPort(ref Send, 3);
            }
        }
    }
}
