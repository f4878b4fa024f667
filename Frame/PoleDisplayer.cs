/*
 * Sends text to a display over a serial port, choosing the command sequence by
 * global_Set.sCustomerDisplayBrand. Each call opens the port, writes, and closes. Exceptions are
 * swallowed, and a brand that matches neither branch sends nothing.
 */
using System;
using System.IO.Ports;

namespace Frame
{
    public class PoleDisplayer
    {
        /// <summary>
        /// Static, so a non-empty port or rate replaces it for all later calls; an empty string
        /// keeps the last value.
        /// </summary>
        private static String PORT_NAME = "DEFAULT_PORT";
        private static int BAUD_RATE = 2400;
        /**
         * @param æ¾ç¤ºæåæ¬¡(æ§å¶å­è¡æ¾ç¤º)
         * @param COM1-COM24
         * @param 300-9600 è¯ç¹çå?
         */
        public static void Display(String _text, PoleDisplayType _type, String port, String rate)
        {
           try{
            if (global_Set.sCustomerDisplayBrand == "åéå")
            {
                if (port != "")
                {
                    PORT_NAME = port;
                }
                if (rate != "")
                {
                    BAUD_RATE = DataType.strToInt(rate);
                }
                // 8 data bits, no parity, and the default one stop bit.
                SerialPort serialPort = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                serialPort.Open();
                if (serialPort.IsOpen)
                {
                    char c = (char)(27);
                    serialPort.Write(c + "INIT_COMMAND");
                    // Convert.ToInt32 gives the enum's number, so a type of 2 sends ESC, 's', '2'.
                    serialPort.Write(c+ "s" + Convert.ToInt32(_type) );
                    serialPort.Write('\u001b'.ToString() + 'Q' + 'A' + _text + '\r');
                }
                serialPort.Close();

            }
            else if (global_Set.sCustomerDisplayBrand == "è¥åå®")
            {
                if (port != "")
                {
                    PORT_NAME = port;
                }
                if (rate != "")
                {
                    BAUD_RATE = DataType.strToInt(rate);
                }

                SerialPort serialPort = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                serialPort.Open();
                if (serialPort.IsOpen)
                {
                    // This brand sends a form feed (0x0C) instead of an initialization command.
                    serialPort.Write('\f'.ToString());

                    char ESC =(char)(27);

                    serialPort.Write(ESC + "s" + (int)_type);

                    serialPort.Write('\u001b'.ToString() + 'Q' + 'A' + _text + '\r');
                }
                serialPort.Close();
            }
            }catch{

            }
       }
    }
}
